/*
 * Turns enum values into display text, taking the text from the DescriptionAttribute on the
 * value's enum field. It falls back to the field name and hands every other target type to
 * EnumConverter.
 */
namespace Ixlavio.Common.Basis
{
   using System;
   using System.ComponentModel;
   using System.Globalization;

   public class EnumBeschreibungTypKonverter: EnumConverter
   {
      public EnumBeschreibungTypKonverter(Type type) : base(type)
      {
      }

      public override Object ConvertTo(ITypeDescriptorContext kontext, CultureInfo kultur,
                                       Object value, Type zielTyp)
      {
         if(zielTyp == typeof(String))
         {
            // A null value, or a value whose text names no field (such as a flag combination like
            // "A, B"), finds no field and yields an empty string.
            var enumFeld = value?.GetType().GetField(value.ToString());
            if(enumFeld != null)
            {
               var enumBeschreibungsAttribut =
                  (DescriptionAttribute[])enumFeld.GetCustomAttributes(typeof(DescriptionAttribute), false);
               // An empty description counts as absent, so the field name is used.
               return enumBeschreibungsAttribut.Length > 0 &&
                      !String.IsNullOrEmpty(enumBeschreibungsAttribut[0].Description)
                         ? enumBeschreibungsAttribut[0].Description
                         : value.ToString();
            }

            return String.Empty;
         }

         return base.ConvertTo(kontext, kultur, value, zielTyp);
      }
   }
}
