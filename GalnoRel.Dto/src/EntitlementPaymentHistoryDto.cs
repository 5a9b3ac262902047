/*
 * One invoice for an entitlement, with an optional payment against it. The invoice id, date and
 * total are non-nullable, while the payment id, date and total are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EntitlementPaymentHistoryDto
    {
        [DataMember]
        public int EntitlementId { get; set; }
        [DataMember]
        public int InvoiceId { get; set; }
        [DataMember]
        public DateTimeOffset InvoiceDate { get; set; }
        /// <summary>
        /// decimal keeps the totals free of binary floating-point rounding. Nothing here links
        /// PaymentTotal to InvoiceTotal.
        /// </summary>
        [DataMember]
        public decimal InvoiceTotal { get; set; }
        [DataMember]
        public int? PaymentId { get; set; }
        [DataMember]
        public DateTimeOffset? PaymentDate { get; set; }
        [DataMember]
        public decimal? PaymentTotal { get; set; }
    }
}
