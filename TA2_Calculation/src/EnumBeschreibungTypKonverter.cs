/*
 * Enum converter that, when converting to string, shows the text of the member's
 * DescriptionAttribute instead of its name; other target types go to EnumConverter.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace TA2_Calculation
{
  public class EnumBeschreibungTypKonverter : EnumConverter
  {
    public EnumBeschreibungTypKonverter(Type type) : base(type)
    {

    }
    public override object ConvertTo(ITypeDescriptorContext kontext, CultureInfo kultur, object value, Type zielTyp)
    {
      if (zielTyp == typeof(string))
      {
        // The member is looked up by the name from value.ToString(). A null value or a name with
        // no matching field, such as an undefined number, gives an empty string; a missing or
        // empty description falls back to the name.
        var feld = value?.GetType().GetField(value.ToString());
        if (feld != null)
        {
          var attributes = (DescriptionAttribute[])feld.GetCustomAttributes(typeof(DescriptionAttribute), false);

          if (attributes.Length > 0 && !string.IsNullOrEmpty(attributes[0].Description))
          {
            return attributes[0].Description;
          }
          return value.ToString();
        }
        return string.Empty;
      }
      return base.ConvertTo(kontext, kultur, value, zielTyp);
    }
  }
}
