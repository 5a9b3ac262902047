/*
 * Invoicing schemes for partners, numbered 1 to 5, each with a Display description giving its
 * readable name.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    [DataContract]
    public enum PartnerInvoiceType
    {
        [EnumMember, Display(Description = "Straight Rolling Invoice")] StraightRollingInvoice = 1,
        /// <summary>
        /// Types 2, 4 and 5 involve commissions; types 1 and 3 do not mention them.
        /// </summary>
        [EnumMember, Display(Description = "Rolling Invoice With Commissions")] RollingInvoiceWithCommissions = 2,
        [EnumMember, Display(Description = "Quarterly Billing")] QuarterlyBilling = 3,
        [EnumMember, Display(Description = "Fixed Monthly Billing Minus Commissions")] FixedMonthlyBillingMinusCommissions = 4,
        [EnumMember, Display(Description = "Monthly Minimum Or Rolling Invoice Minus Commissions")] MonthlyMinimumOrRollingMinusCommissions = 5,
    }
}
