/*
 * Adds child nodes of the same type, so a whole editable tree can be serialized recursively.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class GamificationStructureForEditingWithChildrenDto : GamificationStructureForEditingDto
    {
        [DataMember]
        public IEnumerable<GamificationStructureForEditingWithChildrenDto> ChildItems { get; set; }
    }
}
