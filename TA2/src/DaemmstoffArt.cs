namespace TA2 {
  using System.ComponentModel;
  using System.Runtime.Serialization;

  /// <summary>
  /// Art des Dämmstoffes
  /// </summary>
  [TypeConverter(typeof(EnumBeschreibungTypKonverter))]
  [DataContract]
  public enum DaemmstoffArt {
    /// <summary>
    /// Polystryol Eps
    /// </summary>
    [Description("Polystyrol EPS")]
    [EnumMember]
    PolystyrolEps = 1, 
    
    /// <summary>
    /// Polystryol Xps
    /// </summary>
    [Description("Polystyrol XPS")]
    [EnumMember]
    PolystyrolXps = 2,
    
    /// <summary>
    /// Polystryol Ps
    /// </summary>
    [Description("Polystyrol PS")]
    [EnumMember]
    PolystyrolPs = 3,
    
    /// <summary>
    /// Steinwolle
    /// </summary>
    [Description("Steinwolle")]
    [EnumMember]
    Steinwolle = 4,
    
    /// <summary>
    /// Glaswolle
    /// </summary>
    [Description("Glaswolle")]
    [EnumMember]
    Glaswolle = 5
  }
}
