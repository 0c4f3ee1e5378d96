/*
 * Two enums that give each value a Description text and a type converter attribute. Values start
 * at 1 and Keine is 999, so the default value 0 names no member of either enum.
 */
using System.ComponentModel;
using Ixlavio.Common.Basis;

namespace Ixlavio.Common.Geometrie
{
  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  public enum Orientierung
  {
    [Description("Links")]
    Links = 1,
    [Description("Rechts")]
    Rechts = 2,
    [Description("Kollinear")]
    Kollinear = 3,
    [Description("Keine")]
    Keine = 999
  }

  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  public enum Richtung
  {
    [Description("Links")]
    Links = 1,
    [Description("Rechts")]
    Rechts = 2,
    [Description("Oben")]
    Oben = 3,
    [Description("Unten")]
    Unten = 4,
    [Description("Keine")]
    Keine = 999
  }
}
