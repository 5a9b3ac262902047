using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    [DataContract]
    public enum SyndicationMethods
    {
    }
}
