/*
 * One question search hit: question and answer text, QuestionId, assessment type, update time,
 * lessons as ShortContentDto and a Rank, plus course, version and product fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionSearchResultDto
    {
        [DataMember]
        public string Question { get; set; }

        /// <summary>
        /// Course, version and product fields are all nullable, so a hit may carry none of them.
        /// </summary>
        [DataMember]
        public int? CourseId { get; set; }

        [DataMember]
        public int? VersionId { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public int? Major { get; set; }

        [DataMember]
        public int? Minor { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int? ProductId { get; set; }

        [DataMember]
        public string Answer { get; set; }

        /// <summary>
        /// QuestionId is the only id here that cannot be null.
        /// </summary>
        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public AssessmentTypes Type { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public IEnumerable<ShortContentDto> Lessons { get; set; }

        [DataMember]
        public int Rank { get; set; }
    }
}
