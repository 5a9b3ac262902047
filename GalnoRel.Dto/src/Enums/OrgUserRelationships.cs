using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// Relationships To Organizations
    /// </summary>
    [DataContract]
    public enum OrgUserRelationships
    {
        [EnumMember]User = 1,
        [EnumMember]PreHire = 2
    }
}
