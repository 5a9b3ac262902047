/*
 * Full entitlement record covering the user and organization it refers to, the inventory item and
 * inventory, its time window and cancellation, the recurring payment schedule and payment
 * credentials, an active flag and a serial number. Nullable ids sit beside their name strings.
 */
using GalnoRel.Dto.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EntitlementDto : BaseDtoWithId
    {
        /// <summary>
        /// UserId and OrganizationId are both nullable, and nothing here requires either one to be
        /// set.
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public int? TokenId { get; set; }
        /// <summary>
        /// StartsOn and EndsOn are nullable, so either bound may be missing.
        /// </summary>
        [DataMember]
        public DateTimeOffset? StartsOn { get; set; }
        [DataMember]
        public DateTimeOffset? EndsOn { get; set; }
        [DataMember]
        public int InventoryItemId { get; set; }
        [DataMember]
        public string InventoryItem { get; set; }
        /// <summary>
        /// A non-nullable enum, so if the member is not sent it takes the enum's zero value.
        /// </summary>
        [DataMember]
        public InventoryItemTypes InventoryItemType { get; set; }
        [DataMember]
        public int InventoryId { get; set; }
        [DataMember]
        public string Inventory { get; set; }
        /// <summary>
        /// Nullable. Active is a separate bool and is not derived from CancelledOn or EndsOn.
        /// </summary>
        [DataMember]
        public DateTimeOffset? CancelledOn { get; set; }
        /// <summary>
        /// A non-nullable enum, so it falls back to the enum's zero value when not sent.
        /// </summary>
        [DataMember]
        public RecurringPeriods RecurringPeriod { get; set; }
        [DataMember]
        public DateTimeOffset? LastPaymentOn { get; set; }
        [DataMember]
        public DateTimeOffset? NextPaymentOn { get; set; }
        [DataMember]
        public int? PaymentCredentialsId { get; set; }
        [DataMember]
        public string PaymentCredentials { get; set; }
        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// Capped at 36 characters under validation, the same cap as
        /// EntitlementActivationDto.ResponseCode.
        /// </summary>
        [DataMember]
        [StringLength(36)]
        public string SerialNumber { get; set; }
    }
}
