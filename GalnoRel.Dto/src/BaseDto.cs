/*
 * An abstract base that holds a serialized TimeStamp byte array for the transfer objects derived
 * from it.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public abstract class BaseDto
    {
        [DataMember]
        public byte[] TimeStamp { get; set; }

        /// <summary>
        ///     Creates a copy.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone and the original share one
            // TimeStamp array.
            return MemberwiseClone();
        }
    }
}
