using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Where to find the stream of that resource (used for URL building)
    /// </summary>
    [DataContract]
    public enum ResourceLocations
    {
        [EnumMember] Legacy = 0,
        [EnumMember] Azure = 1,
        [EnumMember] External = 2
    }
}
