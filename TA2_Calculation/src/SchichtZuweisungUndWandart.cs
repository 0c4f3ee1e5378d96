/*
 * Declares two enums, one assigning an element to carrying layer, facing layer or both, and one
 * for the wall type. Each member carries a Description text, and EnumBeschreibungTypKonverter is
 * attached as the type converter.
 */
using System.ComponentModel;

namespace TA2_Calculation
{
    [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
    public enum SchichtZuweisung
    {
        /// <summary>
        /// Value 0 means both layers, so a default-initialised field of this type assigns the
        /// element to both.
        /// </summary>
        [Description("Element gehört zu beiden Schichten")]
        TragUndVorsatzschicht = 0,
        [Description("Element gehört zu der Tragschicht")]
        Tragschicht = 1,
        [Description("Element gehört zu der Vorsatzschicht")]
        Vorsatzschicht = 2
    }
    [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
    public enum Wandart
    {
        [Description("Sandwichwand")]
        Sandwichwand = 0,
        [Description("Elementwand")]
        Elementwand = 1
    }
}
