/*
 * Result codes for creating an organization trial, running from Success = 0 to
 * OrganizationDomainNotValid = 17 with no gaps, with Display descriptions as readable messages.
 * Many names repeat the subscription result codes at other numbers: OrganizationAlreadyExists is 9
 * here and 18 there.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace GalnoRel.Dto.Enums
{
    [DataContract]
    public enum OrganizationTrialCreationResultCodes
    {
        /// <summary>
        /// Because it is 0, Success is also what an unassigned result holds.
        /// </summary>
        [EnumMember]Success = 0,
        /// <summary>
        /// Code 1 has no counterpart in the subscription codes, where 1 is NotImplemented.
        /// </summary>
        [EnumMember, Display(Description = "Organization Already Has Had a Trial")]OrganizationAlreadyHadTrial = 1,
        [EnumMember, Display(Description = "User Not Found")] UserNotFound = 2,
        [EnumMember, Display(Description = "Passwords Don't Match")] PasswordsDontMatch = 3,
        [EnumMember, Display(Description = "User could not be saved")]UserCouldNotBeSaved = 4,
        [EnumMember, Display(Description = "User Already Exists")]UserExists = 5,
        /// <summary>
        /// Code 6 is TrialNotFound here, where the subscription codes use SubscriptionNotFound.
        /// </summary>
        [EnumMember, Display(Description = "Trial Not Found")]TrialNotFound = 6,
        [EnumMember, Display(Description = "Unknown Error")]UnknownError = 7,
        [EnumMember, Display(Description = "Could not create entitlement")]CouldNotCreateEntitlement = 8,
        [EnumMember, Display(Description = "Organization Already Exists")]OrganizationAlreadyExists = 9,
        [EnumMember, Display(Description = "Organization Domain Already Exists")]OrganizationDomainAlreadyExists = 10,
        [EnumMember, Display(Description = "Organization Not Found")]OrganizationNotFound = 11,
        /// <summary>
        /// From here the order departs from the subscription codes, which place the email and
        /// password checks at 9 and 10.
        /// </summary>
        [EnumMember, Display(Description = "Invalid Email Address")]InvalidEmailAddress = 12,
        [EnumMember, Display(Description = "Password does not meet complexity requirements")]PasswordComplexityRequirementsNotMet = 13,
        [EnumMember, Display(Description = "Organization Name Required")]OrganizationNameRequired = 14,
        [EnumMember, Display(Description = "Organization Domain Required")]OrganizationDomainRequired = 15,
        [EnumMember, Display(Description = "Organization could not be saved")]OrganizationCouldNotBeSaved = 16,
        [EnumMember, Display(Description = "Organization Domain is not valid")]OrganizationDomainNotValid = 17
    }
}
