/*
 * Summarizes a course's approval progress on top of ShortContentDto: a completion percentage,
 * owner and rejection flags, and lesson counts for the question, script, narration and final
 * approval stages.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseApprovalCompletionDto : ShortContentDto
    {
        [DataMember]
        public double PercentageComplete { get; set; }
        [DataMember]
        public bool Owner { get; set; }
        [DataMember]
        public bool HasRejections { get; set; }
        /// <summary>
        /// Each stage count is independent, and nothing here ties their sum to TotalLessons.
        /// </summary>
        [DataMember]
        public int NumberOfLessonsInQuestionApproval { get; set; }
        [DataMember]
        public int NumberOfLessonsInScriptApproval { get; set; }
        [DataMember]
        public int NumberOfLessonsInNarrationApproval { get; set; }
        [DataMember]
        public int NumberOfLessonsInFinalApproval { get; set; }
        [DataMember]
        public int TotalLessons { get; set; }
    }
}
