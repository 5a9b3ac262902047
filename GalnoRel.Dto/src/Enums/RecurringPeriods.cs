/*
 * Subscription recurrence periods; the values are not day counts throughout, for example Monthly =
 * 10 and Annual = 100, so they should not feed date arithmetic.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The recurring periods of subscriptions.
    /// </summary>
    [DataContract]
    public enum RecurringPeriods
    {
        [EnumMember] Single = 0,
        /// <summary>
        /// Only the two trials and NinetyDay use values matching their day counts: 7, 30 and 90.
        /// </summary>
        [EnumMember, Display(Description = "7 Day Trial")] SevenDayTrial = 7,
        [EnumMember] Monthly = 10,
        [EnumMember, Display(Description = "30 Day Trial")]ThirtyDayTrial = 30,
        [EnumMember, Display(Description = "90 Day Fixed")]NinetyDay = 90,
        [EnumMember, Display(Description = "Bi-Annual")]BiAnnual = 95,
        [EnumMember] Annual = 100,
        [EnumMember, Display(Description = "2 Year")]TwoYear = 200,
        [EnumMember, Display(Description = "3 Year")]ThreeYear = 300,
        [EnumMember, Display(Description = "5 Year")]FiveYear = 500,
        [EnumMember]Perpetual = 1000
    }
}
