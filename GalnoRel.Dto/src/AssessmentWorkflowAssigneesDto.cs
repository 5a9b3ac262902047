/*
 * Flat row giving an assessment, an optional user and a role, each as an id plus display text.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentWorkflowAssigneesDto
    {
        [DataMember]
        public int AssessmentId { get; set; }

        [DataMember]
        public string Assessment { get; set; }

        /// <summary>
        /// Nullable, unlike RoleId, so a row can carry a role with no user.
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public int RoleId { get; set; }

        [DataMember]
        public string Role { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
