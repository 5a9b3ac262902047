using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AdminOrganizationDto : BaseDtoWithId, Interfaces.IUpdatable
    {
        [DataMember]
        [Required]
        [StringLength(450)]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public bool ShowOnlyOrgAssessments { get; set; }

        /// <summary>
        /// Is this a lead?
        /// </summary>
        [DataMember]
        public bool Lead { get; set; }

        /// <summary>
        /// The org's sales rep
        /// </summary>
        [DataMember]
        public int? SalesRepId { get; set; }

        /// <summary>
        /// The organization this organization resells under
        /// </summary>
        [DataMember]
        public int? PartnerOrganizationId { get; set; }

        /// <summary>
        /// The name of the partner organization
        /// </summary>
        [DataMember]
        public string PartnerOrganization { get; set; }

        /// <summary>
        /// The organization's answer sharing options
        /// </summary>
        [DataMember]
        public Enums.OrganizationAnswerSharingOptions AnswerSharingOption { get; set; }

        /// <summary>
        /// The organization's bot escallation rules
        /// </summary>
        [DataMember]
        public Enums.OrganizationBotEscallationRules BotEscallationRule { get; set; }

        /// <summary>
        /// The organization type
        /// </summary>
        [DataMember]
        public Enums.OrganizationTypes Type { get; set; }

        [DataMember]
        public int? PriceListId { get; set; }

        /// <summary>
        /// The organization's assigned pricing
        /// </summary>
        [DataMember]
        public string PriceList { get; set; }

        [DataMember]
        public int? BillingPriceListId { get; set; }

        /// <summary>
        /// The organization's assigned pricing
        /// </summary>
        [DataMember]
        public string BillingPriceList { get; set; }

        /// <summary>
        /// The organization's Azure Subscription id
        /// </summary>
        [DataMember]
        [StringLength(40)]
        public string AzureSubscriptionId { get; set; }

        /// <summary>
        /// The organization's Azure Blob Storage ConnectionString
        /// </summary>
        [DataMember]
        [StringLength(200)]
        public string AzureBlobStorageConnectionString { get; set; }

        /// <summary>
        /// The organization's media service account client id
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string AzureMediaServicesClientId { get; set; }

        /// <summary>
        /// The organization's media service account key
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string AzureMediaServicesKey { get; set; }

        /// <summary>
        /// The organization's media service account issuer
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string AzureMediaServicesIssuer { get; set; }

        /// <summary>
        /// The organization's media service account audience
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string AzureMediaServicesAudience { get; set; }

        /// <summary>
        /// The organization's media service account endpoint
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string MediaServicesRestApiEndpoint { get; set; }

        /// <summary>
        /// The organization's tenant id
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string AzureTenantId { get; set; }

        /// <summary>
        /// The organization's media service account resourse group name
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string AzureResourceGroupName { get; set; }

        /// <summary>
        /// An organization may have an advertised "number of users" that they must
        /// still have licenses available for purchase and the ability to deactivate user won't take this struct into consideration
        /// </summary>
        [DataMember]
        public int? DesiredNumberOfUsers { get; set; }

        /// <summary>
        /// Whether the Organization should use alternate billing address
        /// </summary>
        [DataMember]
        public bool UseBillAs { get; set; }

        [DataMember]
        public Guid? DynamicsCRMAccountId { get; set; }

        [DataMember]
        public Guid? GalbeTecOrganizationId { get; set; }

        /// <summary>
        /// Whether the organization is a subscription partner who asked for secondary
        /// user only self-org-sharing and distribution of content only to their customers for fee
        /// </summary>
        [DataMember]
        public bool CanSellResale { get; set; }

        [DataMember]
        public bool AutomaticallyAssignCustomContent { get; set; }

        [DataMember]
        public bool AutomaticallyAssignAccomplishments { get; set; }

        [DataMember]
        public Enums.TaxExemptionReasons? TaxExemptionReason { get; set; }

        [DataMember]
        public string FederalId { get; set; }

        [DataMember]
        public string StateId { get; set; }

        [DataMember]
        public string LocalId { get; set; }

        [DataMember]
        public Enums.PartnerInvoiceType PartnerInvoiceType { get; set; }

        [DataMember]
        public string YouTubeClientId { get; set; }

        [DataMember]
        public string YouTubeClientSecret { get; set; }

        [DataMember]
        public string YouTubeAccessToken { get; set; }

        [DataMember]
        public string YouTubeAuthCode { get; set; }

        [DataMember]
        public string YouTubeUserId { get; set; }

        [DataMember]
        public Enums.PartnerBillingType? BillingType { get; set; }

        [DataMember]
        public bool GalnoRelContent { get; set; }

        [DataMember]
        public bool BluebeamContent { get; set; }

        [DataMember]
        public string ThirdPartyRestEndpoint { get; set; }

        [DataMember]
        public string ClientSecret { get; set; }

        [DataMember]
        public string UnionType { get; set; }

        [DataMember]
        public string UrlPrefix { get; set; }

        [DataMember]
        public int? SubOrgPriceListId { get; set; }

        /// <summary>
        /// The organization's subscriber pricing
        /// </summary>
        [DataMember]
        public string SubOrgPriceList { get; set; }

        [DataMember]
        public Enums.OrganizationTypes SubOrgType { get; set; }
    }
}
