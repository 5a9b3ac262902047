/*
 * Result of a subscription rollup for one organization and date: the invoice with its inventory
 * lines, an OrganizationSubscriptionCreationResultCodes value and a message.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SmbRollupSubscriptionResultDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public DateTimeOffset Date { get; set; }
        [DataMember]
        public InvoiceDto Invoice { get; set; }
        [DataMember]
        public IEnumerable<InvoiceInventoryDto> InvoiceInventory { get; set; }
        [DataMember]
        public OrganizationSubscriptionCreationResultCodes Result { get; set; }
        [DataMember]
        public string Message { get; set; }
        /// <summary>
        /// As in the request type, Test is true for any instance built with new until it is set
        /// otherwise; this type does not copy it from the request.
        /// </summary>
        [DataMember]
        public bool Test { get; set; } = true;
    }
}
