/*
 * Defines two job request bodies, each pairing a JobId with a collection of entries for that job.
 * A collection missing from the payload deserializes as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateJobPublicVideosDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public IEnumerable<PublicVideoJobDto> PublicVideos { get; set; }
    }

    [DataContract]
    public class UpdateJobSyndicationProvidersDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public IEnumerable<JobSyndicationProviderDto> Syndications { get; set; }
    }
}
