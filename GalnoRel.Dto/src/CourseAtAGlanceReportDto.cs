/*
 * Summarizes one course for an at-a-glance report: its name and id, its current workflow step, its
 * start, estimated completion and due dates, and its nested topic rows. The workflow step id and
 * all three dates are nullable, so an absent value stays null instead of becoming zero or a
 * default date.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseAtAGlanceReportDto
    {
        [DataMember]
        public string Course { get; set; }

        [DataMember]
        public int CourseId { get; set; }

        [DataMember]
        public string CourseWorkflowStep { get; set; }

        [DataMember]
        public int? CourseWorkflowStepId { get; set; }

        [DataMember]
        public DateTimeOffset? StartDate { get; set; }

        [DataMember]
        public DateTimeOffset? EstCompletionDate { get; set; }

        [DataMember]
        public DateTimeOffset? DueDate { get; set; }

        [DataMember]
        public IEnumerable<TopicAtAGlanceReportDto> Topics { get; set; }
    }
}
