namespace TA2 {
  using System.ComponentModel;
  using System.Runtime.Serialization;

  /// <summary>
  /// Der Isolink Typ geteilt nach Orientierung und Einspannung
  /// </summary>
  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  [DataContract]
  public enum IsolinkTyp {
    /// <summary>
    /// No-Load
    /// Anker mit Tiefenbegrenzer
    /// </summary>
    [Description("C-SH / C-SD (mit Tiefenbegrenzer)")]
    [EnumMember]
    CSH = 0,

    /// <summary>
    /// Extreme-Load
    /// Anker ohne Tiefenbegrenzer
    /// </summary>
    [Description("C-EH / C-ED (ohne Tiefenbegrenzer)")]
    [EnumMember]
    CEH = 1,

    /// <summary>
    /// Anker für Wandschuhe
    /// </summary>
    [Description("C-Y (mit Tiefenbegrenzer)")]
    [EnumMember]
    CY = 2
  }
}
