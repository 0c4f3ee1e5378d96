using System.Runtime.Serialization;

namespace TA2
{
    /// <summary>
    /// The types of element in a segment.
    /// </summary>
    [DataContract]
    public enum TaKind
    {
        /// <summary>
        /// H - horizontal element 
        /// </summary>
        [EnumMember]
        TaH,
        /// <summary>
        /// D - immersed element.
        /// </summary>
        [EnumMember]
        TaD
    }
}
