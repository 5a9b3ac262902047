using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// How often to send each report to the user and their subordinates
    /// </summary>
    [DataContract]
    public enum ReportSchedules
    {
        [EnumMember] Weekly = 1,
        [EnumMember] Monthly = 2
    }
}
