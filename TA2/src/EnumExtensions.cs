using Ixlavio.Common.Geometrie;
using System;
using System.Reflection;

namespace TA2
{
    /// <summary>
    /// Methoden für Enumerationen
    /// </summary>
    public static class EnumExtensions
    {
        #region Methods

        /// <summary>
        /// Liefert die Beschreibung des Enumerators
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // Unlike the converter, a value with no named field falls back to ToString instead of
            // an empty string.
            var fi = value.GetType().GetField(value.ToString());
            var att = fi?.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>();
            return att?.Description ?? value.ToString();
        }
        #endregion
    }
}
