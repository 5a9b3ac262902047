/*
 * A user's data request record: who asked and when, which request kinds are flagged, whether terms
 * were accepted, and the approval or rejection outcome with a reason.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDataRequestDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public DateTimeOffset RequestedOn { get; set; }

        [DataMember]
        public bool DataRequest { get; set; }

        [DataMember]
        public bool DataRemoval { get; set; }

        [DataMember]
        public bool AcceptedTerms { get; set; }

        /// <summary>
        /// Approved and Rejected are separate flags, and both false is a possible state.
        /// </summary>
        [DataMember]
        public bool Approved { get; set; }

        [DataMember]
        public bool Rejected { get; set; }

        [DataMember]
        public string RejectedReason { get; set; }
    }
}
