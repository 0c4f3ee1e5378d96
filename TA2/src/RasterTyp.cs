namespace TA2 {
  using System.ComponentModel;
  using System.Runtime.Serialization;

  /// <summary>
  /// Der Raster Typ beschreibt die unterschiedlichen Raster-Möglichkeiten
  /// </summary>
  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  [DataContract]
  public enum RasterTyp {
    /// <summary>
    /// Autorasteranodnung
    /// </summary>
    [Description("Automatisch in exakten Abständen und Rest am Rand")]
    [EnumMember]
    AutoExakt = 0,

    /// <summary>
    /// Autorasteranodnung
    /// </summary>
    [Description("Automatisch gleichmäßig verteilt")]
    [EnumMember]
    AutoAngepasst = 1,

    /// <summary>
    /// Vorgabe Achsabstand
    /// </summary>
    [Description("Vorgabe Achsabstand")]
    [EnumMember]
    VorgabeAbstand = 2,

    /// <summary>
    /// Vorgabe Felderanzahl
    /// </summary>
    [Description("Vorgabe Felderanzahl")]
    [EnumMember]
    VorgabeFelder = 3,

    /// <summary>
    /// Bestehendes Alt-Raster
    /// </summary>
    [Description("Manuell mit der Bestandskette")]
    [EnumMember]
    VorgabeAnker = 4
  }
}
