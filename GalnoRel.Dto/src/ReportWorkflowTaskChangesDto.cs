using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// A workflow action and the details about the task
    /// </summary>
    [DataContract]
    public class ReportWorkflowTaskChangesDto
    {
        /// <summary>
        /// The id of the course, topic or project
        /// </summary>
        [DataMember]
        public int ItemId { get; set; }

        /// <summary>
        /// The type of content (course, topic or project)
        /// </summary>
        [DataMember]
        public ContentItemTypes ItemType { get; set; }

        /// <summary>
        /// The name of the course, topic or project
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The date of the changes
        /// </summary>
        [DataMember]
        public DateTimeOffset DateTime { get; set; }

        /// <summary>
        /// The step the course, topic or project is on for the workflow
        /// </summary>
        [DataMember]
        public string Step { get; set; }

        /// <summary>
        /// The user that did executed the changes
        /// </summary>
        [DataMember]
        public string ExecutedBy { get; set; }

        /// <summary>
        /// The actual changes of the task
        /// </summary>
        [DataMember]
        public string Changes { get; set; }
    }
}
