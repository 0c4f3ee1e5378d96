/*
 * Contract exposing IstVerwendet, a settable list of bool flags under the Verwendet category.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace TA2_Calculation.contracts
{
    public interface IVerwendet
    {
        [Category("Verwendet")]
        [Description("Wird das Element verwendet")]
        List<bool> IstVerwendet { get; set; }
    }
}
