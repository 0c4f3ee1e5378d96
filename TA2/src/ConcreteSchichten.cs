namespace TA2 {
  using System.ComponentModel;
  using System.Runtime.Serialization;

  /// <summary>
  /// Beschreibung des gewählten Betons
  /// </summary>
  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  [DataContract]
  public enum ConcreteSchichten {
    /// <summary>
    /// Wie Tragschicht
    /// </summary>
    [Description("< Wie Tragschicht >")]
    [EnumMember]
    WieTragschicht = 0,

    /// <summary>
    /// C 12/15
    /// </summary>
    [Description("C12/15")]
    [EnumMember]
    C1215 = -2,

    /// <summary>
    /// C 16/20
    /// </summary>
    [Description("C16/20")]
    [EnumMember]
    C1620 = -1,

    /// <summary>
    /// C20/25
    /// </summary>
    [Description("C20/25")]
    [EnumMember]
    C2025 = 1,

    /// <summary>
    /// C25/30
    /// </summary>
    [Description("C25/30")]
    [EnumMember]
    C2530 = 2,

    /// <summary>
    /// C30/37
    /// </summary>
    [Description("C30/37")]
    [EnumMember]
    C3037 = 3,

    /// <summary>
    ///  C35/45
    /// </summary>
    [Description("C35/45")]
    [EnumMember]
    C3545 = 4,

    /// <summary>
    /// C40/50
    /// </summary>
    [Description("C40/50")]
    [EnumMember]
    C4050 = 5,

    /// <summary>
    /// C45/55
    /// </summary>
    [Description("C45/55")]
    [EnumMember]
    C4555 = 6,

    /// <summary>
    /// C50/60
    /// </summary>
    [Description("C50/60")]
    [EnumMember]
    C5060 = 7
  }
}
