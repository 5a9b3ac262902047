using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Full details about lesson activity
    /// </summary>
    [DataContract]
    public class ReportLessonActivityDetailsDto
    {
        /// <summary>
        /// The date and time the user viewed the lesson
        /// </summary>
        [DataMember]
        public DateTimeOffset DateTime { get; set; }

        /// <summary>
        /// The url path from which the user came from to the platform
        /// </summary>
        [DataMember]
        public string Origin { get; set; }

        /// <summary>
        /// Recieved originzation
        /// </summary>
        [DataMember]
        public string ClientId { get; set; }

        /// <summary>
        /// The id of the user that viewed the lesson
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        /// <summary>
        /// The name of the user that viewed the ilesson
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// The full name of the user that viewed the ilesson
        /// </summary>
        [DataMember]
        public string UserFullName { get; set; }

        /// <summary>
        /// The email of the user that viewed the ilesson
        /// </summary>
        [DataMember]
        public string UserEmailAddress { get; set; }

        /// <summary>
        /// If the user viewing the lesson is active on the platform
        /// </summary>
        [DataMember]
        public bool UserIsActive { get; set; }

        /// <summary>
        /// The country the user that viewed the lesson is from
        /// </summary>
        [DataMember]
        public string UserCountry { get; set; }

        /// <summary>
        /// The user's location that viewed the lesson
        /// </summary>
        [DataMember]
        public string UserLocation { get; set; }

        /// <summary>
        /// The title of the user that viewed the lesson
        /// </summary>
        [DataMember]
        public string UserTitle { get; set; }

        /// <summary>
        /// The id of the user's organization that viewed the lesson
        /// </summary>
        [DataMember]
        public int? OrganizationId { get; set; }

        /// <summary>
        ///  The name of the organization that viewed the lesson
        /// </summary>
        [DataMember]
        public string Organization { get; set; }

        /// <summary>
        ///  The type of the organization that viewed the lesson
        /// </summary>
        [DataMember]
        public OrganizationTypes? OrganizationType { get; set; }

        /// <summary>
        ///  The division of the ogranization that viewed the lesson
        /// </summary>
        [DataMember]
        public string OrganizationDivision { get; set; }

        /// <summary>
        ///  The group of the organization that viewed the lesson
        /// </summary>
        [DataMember]
        public string OrganizationGroup { get; set; }

        /// <summary>
        ///  The level of the organization that viewed the lesson
        /// </summary>
        [DataMember]
        public string OrganizationLevel { get; set; }

        /// <summary>
        /// The id of the lesson the user viewed
        /// </summary>
        [DataMember]
        public int? LessonId { get; set; }

        /// <summary>
        /// The name of the lesson the user viewed
        /// </summary>
        [DataMember]
        public string LessonName { get; set; }

        /// <summary>
        /// The description of the lesson the user viewed
        /// </summary>
        [DataMember]
        public string LessonDescription { get; set; }

        /// <summary>
        /// The length of the lesson the user viewed
        /// </summary>
        [DataMember]
        public int LessonLength { get; set; }

        /// <summary>
        /// The tags of the lesson the user viewed
        /// </summary>
        [DataMember]
        public string LessonTags { get; set; }

        /// <summary>
        /// The id of the course the user viewed
        /// </summary>
        [DataMember]
        public int? CourseId { get; set; }

        /// <summary>
        /// The name of the course the user viewed
        /// </summary>
        [DataMember]
        public string CourseName { get; set; }

        /// <summary>
        /// The id of the topic the user viewed
        /// </summary>
        [DataMember]
        public int? TopicId { get; set; }

        /// <summary>
        /// The name of the topic the user viewed
        /// </summary>
        [DataMember]
        public string TopicName { get; set; }

        /// <summary>
        /// The id of the project the user viewed
        /// </summary>
        [DataMember]
        public int? ProjectId { get; set; }

        /// <summary>
        /// The name of the project the user viewed
        /// </summary>
        [DataMember]
        public string ProjectName { get; set; }

        /// <summary>
        /// The id of the product the user viewed
        /// </summary>
        [DataMember]
        public int? ProductId { get; set; }

        /// <summary>
        /// The name of the product the user viewed
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// The id of the version the user viewed
        /// </summary>
        [DataMember]
        public int? VersionId { get; set; }

        /// <summary>
        /// The name of the version the user viewed
        /// </summary>
        [DataMember]
        public string VersionName { get; set; }
    }
}
