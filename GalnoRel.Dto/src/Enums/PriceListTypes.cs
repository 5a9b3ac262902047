using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The default types of price lists available in the system (used to determine price by location)
    /// </summary>
    [DataContract, Flags]
    public enum PriceListTypes
    {
        [EnumMember] Default = 1,
        [EnumMember] Web = 2,
        [EnumMember, Display(Description = "Partner Pricing")] PartnerPricing = 4,
        [EnumMember] Organization = 8,
        [EnumMember, Display(Description = "Partner Resale Billing")] PartnerResaleBilling = 16
    }
}
