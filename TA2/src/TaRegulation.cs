namespace TA2 {
  using System.ComponentModel;
  using System.Runtime.Serialization;

  /// <summary>
  /// Die durchzuführende technische Antragsregel
  /// </summary>
  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  [DataContract]
  public enum TaRegulation {
    /// <summary>
    /// International Eingespannt
    /// </summary>
    [Description("EC 2 International Einspannung (nur Horizontalanker)")]
    [EnumMember]
    International = 1, 
    
    /// <summary>
    /// International ohne Druckgurt
    /// </summary>
    [Description("EC 2 International Fachwerk (Horizontal- und Diagonalanker)")]
    [EnumMember]
    InternationalFachwerk = 2
  }
}
