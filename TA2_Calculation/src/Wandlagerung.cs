/*
 * Declares the wall support enum, with Description texts and EnumBeschreibungTypKonverter attached
 * as its type converter.
 */
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using Cadida.CAD.EngineDWG;
using Cadida.CAD.EngineDWG.Elemente;

namespace TA2_Calculation
{
    [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
    public enum Wandlagerung
    {
        /// <summary>
        /// Gestützt is 0, so it is the default of any uninitialised field.
        /// </summary>
        [Description("Gestützt")]
        Gestützt = 0,
        [Description("Freihängend")]
        Freihängend = 1
    }
}
