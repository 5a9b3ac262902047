using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The current state of a queue item
    /// </summary>
    [DataContract]
    public enum QueueStatuses
    {
        [EnumMember]Pending = 0,
        [EnumMember]Processing = 1,
        [EnumMember]Complete = 2,
        [EnumMember]Errored = 3
    }
}
