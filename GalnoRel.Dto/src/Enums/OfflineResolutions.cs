using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The Resolution of the video being downloaded for offline viewing
    /// </summary>
    [DataContract]
    public enum OfflineResolutions
    {
        [EnumMember] FourEightyP = 1,
        [EnumMember] SevenTwentyP = 2,
        [EnumMember] TenEightyP = 3
    }
}
