/*
 * Result codes for creating an organization subscription, running from Success = 0 to
 * VelocityCheck = 30 with no gaps; each failure carries a Display description that can be shown as
 * its message. Only some numbers mean the same thing in the trial creation codes: 2 is
 * UserNotFound in both, but 9 is InvalidEmailAddress here and OrganizationAlreadyExists there.
 * Codes must therefore be mapped by name, not cast from one enum to the other.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto.Enums
{
    [DataContract]
    public enum OrganizationSubscriptionCreationResultCodes
    {
        /// <summary>
        /// Success is 0, the enum's default, so a result field that was never assigned still reads
        /// as Success.
        /// </summary>
        [EnumMember] Success = 0,
        [EnumMember, Display(Description = "Not Implemented")] NotImplemented = 1,
        [EnumMember, Display(Description = "User Not Found")] UserNotFound = 2,
        [EnumMember, Display(Description = "Passwords Don't Match")] PasswordsDontMatch = 3,
        [EnumMember, Display(Description = "User could not be saved")] UserCouldNotBeSaved = 4,
        [EnumMember, Display(Description = "User Already Exists")] UserExists = 5,
        [EnumMember, Display(Description = "Subscription Not Found")] SubscriptionNotFound = 6,
        [EnumMember, Display(Description = "Unknown Error")] UnknownError = 7,
        /// <summary>
        /// Codes 8 through 17 cover the purchase steps: the entitlement, the email and password
        /// checks, the address, the invoice, pricing, payment and payment credentials.
        /// </summary>
        [EnumMember, Display(Description = "Could not create entitlement")]CouldNotCreateEntitlement = 8,
        [EnumMember, Display(Description = "Invalid Email Address")]InvalidEmailAddress = 9,
        [EnumMember, Display(Description = "Password does not meet complexity requirements")]PasswordComplexityRequirementsNotMet = 10,
        [EnumMember, Display(Description = "User address could not be saved.")]UserAddressCouldNotBeSaved = 11,
        [EnumMember, Display(Description = "Invoice could not be saved.")]InvoiceCouldNotBeSaved = 12,
        [EnumMember, Display(Description = "Inventory Price could not be found.")]InventoryPriceCouldNotBeFound = 13,
        [EnumMember, Display(Description = "Invoice inventory could not be attached or updated.")]InvoiceInventoryCouldNotBeSaved = 14,
        [EnumMember, Display(Description = "Invoice payment could not be processed.")]InvoicePaymentCouldNotBeProcessed = 15,
        [EnumMember, Display(Description = "Invoice could not be completed and entitlements could not be granted.")]InvoiceCouldNotBeCompleted = 16,
        [EnumMember, Display(Description = "Payment Credentials must be one Credit Card or one ACH payment method.")]PaymentCredentialsNotConfiguredProperly = 17,
        /// <summary>
        /// Codes 18 through 24 cover the organization's name and domain checks and saving the
        /// organization.
        /// </summary>
        [EnumMember, Display(Description = "Organization Already Exists")] OrganizationAlreadyExists = 18,
        [EnumMember, Display(Description = "Organization Domain Already Exists")] OrganizationDomainAlreadyExists = 19,
        [EnumMember, Display(Description = "Organization Not Found")] OrganizationNotFound = 20,
        [EnumMember, Display(Description = "Organization Domain Required")] OrganizationDomainRequired = 21,
        [EnumMember, Display(Description = "Organization Name Required")] OrganizationNameRequired = 22,
        [EnumMember, Display(Description = "Organization could not be saved")] OrganizationCouldNotBeSaved = 23,
        [EnumMember, Display(Description = "Organization domain is invalid")] OrganizationDomainNotValid = 24,
        [EnumMember, Display(Description = "Billing address does not exist")] BillingAddressDoesntExist = 25,
        [EnumMember, Display(Description = "Email and Confirm Email don't match")] EmailsDoNotMatch = 26,
        /// <summary>
        /// Code 27 is not Success even though its description says the subscription went through;
        /// only the domain step failed.
        /// </summary>
        [EnumMember, Display(Description = "Subscription Succeeded, but failed on domain creation")] SuccessButFailedToAddDomain = 27,
        [EnumMember, Display(Description = "You must be logged in")] MustBeLoggedIn = 28,
        [EnumMember, Display(Description = "Autodesk Credentials Not Provided")] AutodeskCredentialsNotProvided = 29,
        /// <summary>
        /// Code 30 is the highest value and reports a failed velocity check.
        /// </summary>
        [EnumMember, Display(Description = "Velocity Check Failure")] VelocityCheck = 30
    }
}
