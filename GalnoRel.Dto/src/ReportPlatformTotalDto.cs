using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Client running the platform and how many users it has
    /// </summary>
    [DataContract]
    public class ReportPlatformTotalDto
    {
        /// <summary>
        /// The id of the client
        /// </summary>
        [DataMember]
        public string ClientId { get; set; }

        /// <summary>
        /// The number of users the client has
        /// </summary>
        [DataMember]
        public long UserCount { get; set; }
    }
}
