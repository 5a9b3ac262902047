/*
 * Adds a serialized integer Id to the TimeStamp that BaseDto provides.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public abstract class BaseDtoWithId : BaseDto
    {
        [DataMember]
        public int Id { get; set; }
    }
}
