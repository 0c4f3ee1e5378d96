/*
 * Contract for elements whose name can be read and set.
 */
using System.ComponentModel;

namespace TA2_Calculation.contracts
{
    public interface IBenennbar
    {
        [Category("Bezeichnung")]
        [Description("Bezeichnung des Elementes")]
        string Bezeichnung { get; set; }
    }
}
