using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Topic and the number of users each step in the workflow
    /// </summary>
    [DataContract]
    public class TopicAtAGlanceReportDto
    {
        /// <summary>
        /// The topic
        /// </summary>
        [DataMember]
        public string Topic { get; set; }

        /// <summary>
        /// The id of the topic
        /// </summary>
        [DataMember]
        public int TopicId { get; set; }

        /// <summary>
        /// The name of the workflow step currently being reported on
        /// </summary>
        [DataMember]
        public string TopicWorkflowStep { get; set; }

        /// <summary>
        /// The id of the workflow step currently being reported on
        /// </summary>
        [DataMember]
        public int? TopicWorkflowStepId { get; set; }

        /// <summary>
        /// The number of users in the Writing workflow step
        /// </summary>
        [DataMember]
        public int Writing { get; set; }

        /// <summary>
        /// The number of users in the Copy Edit workflow step
        /// </summary>
        [DataMember]
        public int CopyEdit { get; set; }

        /// <summary>
        /// The number of users in the Narration workflow step
        /// </summary>
        [DataMember]
        public int Narration { get; set; }

        /// <summary>
        /// The number of users in the Video Recording workflow step
        /// </summary>
        [DataMember]
        public int VideoRecording { get; set; }

        /// <summary>
        /// The number of users in the Video Edit workflow step
        /// </summary>
        [DataMember]
        public int VideoEdit { get; set; }

        /// <summary>
        /// The number of users in the Video QA 1 workflow step
        /// </summary>
        [DataMember]
        public int VideoQA1 { get; set; }

        /// <summary>
        /// The number of users in the Video QA 2 workflow step
        /// </summary>
        [DataMember]
        public int VideoQA2 { get; set; }

        /// <summary>
        /// The number of users in the Create Subtitles workflow step
        /// </summary>
        [DataMember]
        public int CreateSubTitles { get; set; }

        /// <summary>
        /// The number of users in the Review and Sign Off workflow step
        /// </summary>
        [DataMember]
        public int ReviewAndSignOff { get; set; }

        /// <summary>
        /// The number of users in the Complete workflow step
        /// </summary>
        [DataMember]
        public int Complete { get; set; }

        /// <summary>
        /// The total number of outliers
        /// </summary>
        [DataMember]
        public int Total { get; set; }
    }
}
