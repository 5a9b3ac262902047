/*
 * Carries a note attached to a lesson for an organization. The organization and the lesson are
 * each given as an id and as text, and the author as CreatedById and CreatedByName, with creation
 * and update timestamps. The class derives from no base DTO and has no id of its own.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationLessonNoteDto
    {
        [DataMember]
        public string Organization
        {
            get;
            set;
        }

        [DataMember]
        public int OrganizationId
        {
            get;
            set;
        }

        [DataMember]
        public string Lesson
        {
            get;
            set;
        }

        [DataMember]
        public int LessonId
        {
            get;
            set;
        }

        [DataMember]
        public string Note
        {
            get;
            set;
        }

        [DataMember]
        public int CreatedById
        {
            get;
            set;
        }

        [DataMember]
        public string CreatedByName
        {
            get;
            set;
        }

        [DataMember]
        public DateTimeOffset CreatedOn
        {
            get;
            set;
        }

        [DataMember]
        public DateTimeOffset UpdatedOn
        {
            get;
            set;
        }
    }
}
