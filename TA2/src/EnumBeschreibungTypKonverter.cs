using System;
using System.ComponentModel;
using System.Reflection;

namespace TA2
{
    /// <summary>
    /// Umwandlung einer Enumeration in eine Beschreibung
    /// </summary>
    public class EnumBeschreibungTypKonverter : EnumConverter
    {
        /// <summary>
        /// Erstellen einer neuen Instanz
        /// </summary>
        public EnumBeschreibungTypKonverter(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Umwandlung einer Enumeration in eine Beschreibung
        /// </summary>
        /// <param name="kontext">Kontext</param>
        /// <param name="kultur">Kultur</param>
        /// <param name="value">Enumerationswert</param>
        /// <param name="zielTyp">ziel Typ</param>
        /// <returns>Beschreibung</returns>
        public override object ConvertTo(ITypeDescriptorContext kontext, System.Globalization.CultureInfo kultur, object value, Type zielTyp)
        {
            // Only conversion to string is handled here; other target types go to EnumConverter.
            if (zielTyp == typeof(string))
            {
                // A null value, or a value not matching a single named field such as a combined
                // flag, yields an empty string.
                FieldInfo feldInfo = value?.GetType().GetField(value.ToString());
                if (feldInfo != null)
                {
                    var beschreibungAtt = (DescriptionAttribute[]) feldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    // An empty or missing Description falls back to the member name.
                    return beschreibungAtt.Length > 0 && !string.IsNullOrEmpty(beschreibungAtt[0].Description) ? beschreibungAtt[0].Description : value.ToString();
                }

                return string.Empty;
            }
            return base.ConvertTo(kontext, kultur, value, zielTyp);
        }
    }
}
