using GalnoRel.Dto.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Details about a workflow task
    /// </summary>
    [DataContract]
    public class ReportWorkFlowTaskDetailsDto
    {
        /// <summary>
        /// The Id of the item in the workflow
        /// </summary>
        [DataMember]
        public int ItemId { get; set; }

        /// <summary>
        /// The type of content the item is (course, topic or project)
        /// </summary>
        [DataMember]
        public ContentItemTypes ItemType { get; set; }

        /// <summary>
        /// The name of the content item in the workflow
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Url friendly unique idnetifier for the item in the workflow
        /// </summary>
        [DataMember]
        public string NaturalKey { get; set; }

        /// <summary>
        /// The date the user last performed some action on the item in the workflow
        /// </summary>
        [DataMember]
        public DateTimeOffset? LastActionOn { get; set; }

        /// <summary>
        /// The date the user last updated the content item
        /// </summary>
        [DataMember]
        public DateTimeOffset? LastUpdatedOn { get; set; }

        /// <summary>
        /// The step the item in the workflow is on
        /// </summary>
        [DataMember]
        public string Step { get; set; }

        /// <summary>
        /// The name of the user the item in the workflow is assigned to
        /// </summary>
        [DataMember]
        public IEnumerable<string> AssignedTo { get; set; }

        /// <summary>
        /// The importance the item in the workflow has
        /// </summary>
        [DataMember]
        public Importance? Importance { get; set; }

        /// <summary>
        /// The date that the item in the workflow is due
        /// </summary>
        [DataMember]
        public DateTimeOffset? DueDate { get; set; }

        /// <summary>
        /// The date the item in the workflow started
        /// </summary>
        [DataMember]
        public DateTimeOffset? StartedOn { get; set; }

        /// <summary>
        /// The estimate completion date the person performing the task on the item workflow provided
        /// </summary>
        [DataMember]
        public DateTimeOffset? EstCompletionDate { get; set; }

        /// <summary>
        /// Indiicates if the item in the workflow has been flagged
        /// </summary>
        [DataMember]
        public bool Flagged { get; set; }
    }
}
