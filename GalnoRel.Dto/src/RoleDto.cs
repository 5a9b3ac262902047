/*
 * A role made up of an id from BaseDtoWithId and a display name.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RoleDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }
    }
}
