/*
 * Update payload holding a discipline id, a RemoveSubSyndications flag and a sequence of
 * syndication provider entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDisciplineSyndicationProvidersDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public bool RemoveSubSyndications { get; set; }

        [DataMember]
        public IEnumerable<DisciplineSyndicationProviderDto> Syndications { get; set; }
    }
}
