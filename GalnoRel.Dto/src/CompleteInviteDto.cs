using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CompleteInviteDto
    {
    }
}
