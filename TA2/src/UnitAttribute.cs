using System;

namespace TA2
{
    /// <summary>
    /// Einheitenangabe für bessere Nachvollziebarkeit von Parametern
    /// </summary>
    [AttributeUsage(AttributeTargets.Property,
        AllowMultiple = false)]
    public class UnitAttribute : Attribute
    {
        /// <summary>
        /// Unit text of the decorated property, such as mm or N.
        /// </summary>
        public string Unit { get; }

        public UnitAttribute(string unit)
        {
            Unit = unit;
        }
    }
}
