using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContentBaseDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }
    }
}
