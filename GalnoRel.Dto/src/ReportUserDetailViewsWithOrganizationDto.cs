using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Activities logged about that user with user organization
    /// </summary>
    [DataContract]
    public class ReportUserDetailViewsWithOrganizationDto :  ReportUserDetailViewsDto
    {
        /// <summary>
        /// The name og the user's organization
        /// </summary>
        [DataMember]
        public string Organization { get; set; }
    }
}
