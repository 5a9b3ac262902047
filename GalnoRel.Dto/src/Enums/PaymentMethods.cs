/*
 * Payment methods as a Flags enum of single bits from 1 to 512, so one value can hold several, for
 * example Visa | MasterCard = 6.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    [DataContract,Flags]
    public enum PaymentMethods
    {
        /// <summary>
        /// CreditDebitCard is its own bit, separate from the card brands that follow it.
        /// </summary>
        [EnumMember, Display(Description = "Credit/Debit Card")] CreditDebitCard = 1,
        [EnumMember]Visa = 2,
        [EnumMember]MasterCard = 4,
        [EnumMember]Amex = 8,
        [EnumMember]Discover = 16,
        [EnumMember, Display(Description = "Diner's Club")] DinersClub = 32,
        [EnumMember, Display(Description = "Electronic Funds Transfer")]EFT = 64,
        [EnumMember] ACH = 128,
        [EnumMember, Display(Description = "Wire Transfer")]WireTransfer = 256,
        [EnumMember]Check = 512
    }
}
