/*
 * Extends BlogArticleDto with scheduling dates, importance, a flag, notes, workflow and workflow
 * step, and a list of assignee names. All of these are serialized along with the inherited article
 * members.
 */
using System;
using System.Collections.Generic;
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BlogArticleAdminDto : BlogArticleDto
    {
        [DataMember]
        public DateTimeOffset? StartedOn { get; set; }

        [DataMember]
        public DateTimeOffset? DueDate { get; set; }

        [DataMember]
        public DateTimeOffset? EstCompletionDate { get; set; }

        [DataMember]
        public Importance? Importance { get; set; }

        [DataMember]
        public bool Flagged { get; set; }

        [DataMember]
        public string Notes { get; set; }

        /// <summary>
        /// The workflow and the workflow step each appear as a nullable id and as a separate
        /// string. Nothing in this class keeps each pair consistent.
        /// </summary>
        [DataMember]
        public int? WorkflowId { get; set; }

        [DataMember]
        public string Workflow { get; set; }

        [DataMember]
        public int? WorkflowStepId { get; set; }

        [DataMember]
        public string WorkflowStep { get; set; }

        [DataMember]
        public IEnumerable<string> AssignedTo { get; set; }
    }
}
