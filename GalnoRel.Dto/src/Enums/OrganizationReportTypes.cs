/*
 * Names the report kinds an organization can request, each with a Display description used as its
 * readable title; the values run from 1 to 11 without gaps.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The types of reports available to organizations
    /// </summary>
    [DataContract]
    public enum OrganizationReportTypes
    {
        /// <summary>
        /// Numbering starts at 1, so 0 matches no report; the next unused value is 12.
        /// </summary>
        [EnumMember, Display(Description = "User Activity")] UserActivity = 1,
        [EnumMember, Display(Description = "Lesson Activity")] LessonActivity = 2,
        [EnumMember, Display(Description = "Product Activity")] ProductActivity = 3,
        [EnumMember, Display(Description = "Product Command Activity")] ProductCommandActivity = 4,
        [EnumMember, Display(Description = "Product Version Activity")] ProductVersionActivity = 5,
        [EnumMember, Display(Description = "Group Activity")] GroupActivity = 6,
        [EnumMember, Display(Description = "Sign-ups by Month")] SignUpsByMonth = 7,
        /// <summary>
        /// The last four cover employees against goals and roles, two by assignment and two as
        /// summaries.
        /// </summary>
        [EnumMember, Display(Description = "Employees Assigned to Goals")] EmployeesAssignedToGoals = 8,
        [EnumMember, Display(Description = "Employees Assigned to Roles")] EmployeesAssignedToRoles = 9,
        [EnumMember, Display(Description = "Employee Goal Summary")] EmployeeGoalSummary = 10,
        [EnumMember, Display(Description = "Employee Role Summary")] EmployeeRoleSummary = 11
    }
}
