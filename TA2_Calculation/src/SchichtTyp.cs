/*
 * Enum of the four layer kinds, each with a German display text in a Description attribute.
 */
using System.ComponentModel;

namespace TA2_Calculation
{
    [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
    public enum SchichtTyp
    {
        [Description("Vorsatzschicht")]
        Vorsatzschicht,
        [Description("Dämmschicht")]
        Daemmschicht,
        [Description("Ortbetonschicht")]
        Ortbetonschicht,
        [Description("Tragschicht")]
        Tragschicht
    }
}
