namespace TA2 {
  using System.Runtime.Serialization;

  /// <summary>
  ///   Beschreibung der Orientierung des IsolinkCs im Raum
  /// </summary>
  [DataContract]
  public enum IsolinkOrientierung {
    /// <summary>
    /// Horizontal
    /// </summary>
    [EnumMember]
    Horizontal,

    /// <summary>
    /// Diagonal
    /// </summary>
    [EnumMember]
    Diagonal
  }
}
