using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ShortContentDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }

        public override bool Equals(object obj)
        {
            return obj is ShortContentDto other && other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
