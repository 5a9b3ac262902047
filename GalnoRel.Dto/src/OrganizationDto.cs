/*
 * Carries one organization record as a data contract, with its id from BaseDtoWithId and
 * IUpdatable alongside the CreatedOn and UpdatedOn timestamps. Besides name, description, tags and
 * flags, it holds an optional sales rep and partner organization. Enum settings cover billing
 * type, answer sharing and bot escalation.
 */
using System;
using System.Runtime.Serialization;
using GalnoRel.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationDto : BaseDtoWithId, IUpdatable
    {
        /// <summary>
        /// Required rejects null, empty and whitespace names, and StringLength allows up to 450
        /// characters, more than the 100 DomainDto allows for its name.
        /// </summary>
        [DataMember]
        [StringLength(450)]
        [Required]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public bool Active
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

        [DataMember]
        public string Tags
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowOnlyOrgAssessments
        {
            get;
            set;
        }

        [DataMember]
        public bool Lead
        {
            get;
            set;
        }

        [DataMember]
        public int? SalesRepId
        {
            get;
            set;
        }

        /// <summary>
        /// This id is nullable, like SalesRepId and BillingType, so each can be left empty;
        /// PartnerOrganization carries the partner as text.
        /// </summary>
        [DataMember]
        public int? PartnerOrganizationId
        {
            get;
            set;
        }

        [DataMember]
        public string PartnerOrganization
        {
            get;
            set;
        }

        [DataMember]
        public PartnerBillingType? BillingType
        {
            get;
            set;
        }

        [DataMember]
        public OrganizationAnswerSharingOptions AnswerSharingOption
        {
            get;
            set;
        }

        [DataMember]
        public OrganizationBotEscallationRules BotEscallationRule
        {
            get;
            set;
        }
    }
}
