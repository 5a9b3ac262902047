/*
 * Declares the shared enumerations that data-transfer objects use to label activity, sign-in,
 * content, billing, campaign and notification values. Most are marked [DataContract] with
 * [EnumMember] on every member, so DataContractSerializer writes them by member name; the rest are
 * plain enums or [Flags] bit sets. Readable labels come from DisplayAttribute descriptions, except
 * in the two campaign enums, which use ComponentModel's DescriptionAttribute instead, so code
 * reading labels must look for the matching attribute type. There is no logic here: the numbers
 * and names are the contract, and changing either alters values already stored or sent.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
	/// <summary>
	/// Activity kinds start at 1 and no member is 0, so default(ActivityActionTypes) is an unnamed
	/// value. Login and Logout carry no Display description, so any label for them must come from
	/// the member name.
	/// </summary>
	[DataContract]
	public enum ActivityActionTypes
	{
		[EnumMember]
		Login = 1,
		[EnumMember]
		Logout = 2,
		[EnumMember, Display(Description = "View Lesson")]
		ViewLesson = 3,
		[EnumMember, Display(Description = "Password Change")]
		PasswordChange = 4,
		[EnumMember, Display(Description = "Admin Password Change")]
		AdminPasswordChange = 5,
		[EnumMember, Display(Description = "Password Reset")]
		PasswordReset = 6,
		[EnumMember, Display(Description = "View Course")]
		ViewCourse = 7,
		[EnumMember, Display(Description = "Password Reset Request")]
		PasswordResetRequest = 8,
		[EnumMember, Display(Description = "Admin Password Reset")]
		AdminPasswordReset = 9,
		[EnumMember, Display(Description = "Request Site Access")]
		RequestSiteAccess = 10,
		[EnumMember, Display(Description = "Invite User")]
		InviteUser = 11,
		[EnumMember, Display(Description = "Accept Invite")]
		AcceptInvite = 12,
		[EnumMember, Display(Description = "Complete Request Verification")]
		CompleteRequestVerification = 13,
		[EnumMember, Display(Description = "Invalid Request Verification")]
		InvalidRequestVerification = 14,
		[EnumMember, Display(Description = "Request Email Domain Verification")]
		RequestEmailDomainVerification = 15,
		[EnumMember, Display(Description = "Verified Email Domain")]
		VerifiedEmailDomain = 16,
		[EnumMember, Display(Description = "Fail Email Domain Verification")]
		FailEmailDomainVerification = 17,
		[EnumMember, Display(Description = "Admin Verified Domain")]
		AdminVerifiedDomain = 18,
		[EnumMember, Display(Description = "Bulk Import User")]
		BulkImportUser = 19,
		[EnumMember, Display(Description = "Send Internal Email")]
		SendInternalEmail = 20,
		[EnumMember, Display(Description = "Request Edu Verification")]
		RequestEduVerification = 21
	}

	/// <summary>
	/// Each member is a distinct bit, so values combine with |. For example, Home | Mobile is 0x1 |
	/// 0x4 = 5, and (value &amp; Work) != 0 tests for Work; 0 means no address type.
	/// </summary>
	[Flags]
	public enum AddressTypes
	{
		Home = 0x1,
		Work = 0x2,
		Mobile = 0x4,
	}

	/// <summary>
	/// JavaScript is 0, so an unset ApplicationTypes field reads as JavaScript rather than as an
	/// unnamed value.
	/// </summary>
	[DataContract]
	public enum ApplicationTypes
	{
		[EnumMember]
		JavaScript = 0,
		[EnumMember, Display(Description = "Native")]
		NativeConfidential = 1
	}

	/// <summary>
	/// Plain enum without DataContract; its values 1 and 2 overlap numerically with
	/// AssessmentParentTypes.Course and Topic, so the two types must not be cast into each other.
	/// </summary>
	public enum AssessmentContentType
	{
		Concept = 1,
		Topic = 2
	}

	[DataContract]
	public enum AssessmentParentTypes
	{
		[EnumMember]
		Course = 1,
		[EnumMember]
		Topic = 2,
		[EnumMember]
		PlayList = 3,
		[EnumMember]
		[Display(Description = "Project Role")]
		ProjectRole = 4,
		[EnumMember]
		Assessment = 5
	}

	/// <summary>
	/// Values 3 and 4 are not assigned: PreHire jumps to 5. NA is 0, so an unset field reads as NA.
	/// </summary>
	[DataContract]
	public enum AssessmentTypes
	{
		[EnumMember]
		[Display(Description = "N/A")]
		NA = 0,
		[EnumMember]
		[Display(Description = "Overall Knowledge Assessment")]
		Overall = 1,
		[EnumMember]
		[Display(Description = "Skills Assessment")]
		Skills = 2,
		[EnumMember]
		[Display(Description = "Pre-Hire")]
		PreHire = 5,
		[EnumMember]
		[Display(Description = "Q/A")]
		QA = 6,
		[EnumMember]
		[Display(Description = "Gap")]
		Gap = 7,
		[EnumMember]
		[Display(Description = "Question of the Day")]
		QuestionOfTheDay = 8,
		[EnumMember]
		[Display(Description = "Achievement")]
		Achievement = 9
	}

	/// <summary>
	/// Each value is a single bit made by shifting 1, so providers can be combined into one int
	/// mask, though the enum is not marked [Flags] and ToString on a combined value prints the
	/// number. For example, Google | Azure is 64 | 1024 = 1088.
	/// </summary>
	[DataContract]
	public enum AuthTypes
	{
		[EnumMember]
		GalnoRel = 1 << 0,
		[EnumMember]
		LegacySSO = 1 << 1,
		[EnumMember]
		Social = 1 << 2,
		[EnumMember]
		LDAP = 1 << 3,
		[EnumMember]
		Facebook = 1 << 4,
		[EnumMember]
		Microsoft = 1 << 5,
		[EnumMember]
		Google = 1 << 6,
		[EnumMember]
		Twitter = 1 << 7,
		[EnumMember]
		LinkedIn = 1 << 8,
		/// <summary>
		/// 1 &lt;&lt; 9 (512) is not used by any member; Azure is 1 &lt;&lt; 10 = 1024.
		/// </summary>
		[EnumMember]
		Azure = 1 << 10,
		[EnumMember, Display(Description = "Open Id Connect")]
		OpenIdConnect = 1 << 11,
		[EnumMember, Display(Description = "SAML 2.0")]
        SAML2 = 1 << 12,
		[EnumMember, Display(Description = "Autodesk")]
        Autodesk = 1 << 13,
        [EnumMember]
        Slack = 1 << 14,
        /// <summary>
        /// Apple is 1 &lt;&lt; 15 = 32768, the highest bit in use, which still fits in the int
        /// underlying type.
        /// </summary>
        [EnumMember]
        Apple = 1 << 15
	}

	/// <summary>
	/// Results start at 1, so 0 is not a named result.
	/// </summary>
	[DataContract]
	public enum AuthorizationResults
	{
		[EnumMember]
		Authorized = 1,
		[EnumMember]
		[Display(Description = "Not Logged In")]
		NotLoggedIn = 2,
		[EnumMember]
		[Display(Description = "Not Authorized")]
		NotAuthorized = 3
	}

	public enum Bots
	{
		ExpertBot = 1,
		SupportBot = 2
	}

	/// <summary>
	/// Success is the last value (9) rather than 0, so callers must compare against Success and not
	/// treat a non-zero code as a failure.
	/// </summary>
	[DataContract]
	public enum BulkBuyTokensResultCodes
	{
		[EnumMember]
		[Display(Description = "Subscription Not Found")]
		SubscriptionNotFound = 1,
		[EnumMember]
		[Display(Description = "Invalid Quantity Requested")]
		InvalidQuantity = 2,
		[EnumMember]
		[Display(Description = "Invoice could not be saved")]
		InvoiceCouldNotBeSaved = 3,
		[EnumMember]
		[Display(Description = "Inventory Price could not be found")]
		InventoryPriceCouldNotBeFound = 4,
		[EnumMember]
		[Display(Description = "Invoice Inventory could not be saved")]
		InvoiceInventoryCouldNotBeSaved = 5,
		[EnumMember]
		[Display(Description = "Invoice payment could not be processed")]
		InvoicePaymentCouldNotBeProcessed = 6,
		[EnumMember]
		[Display(Description = "Invoice could not be completed")]
		InvoiceCouldNotBeCompleted = 7,
		[EnumMember]
		[Display(Description = "Unknown Error")]
		UnknownError = 8,
		[EnumMember]
		[Display(Description = "Success")]
		Success = 9
	}

	/// <summary>
	/// Labels use DescriptionAttribute rather than Display, and only ReleaseDate has one.
	/// </summary>
	[DataContract]
	public enum CampaignDripUnits
	{
		[EnumMember]
		Days = 1,
		[EnumMember]
		Weeks = 2,
		[EnumMember]
		Months = 3,
		[EnumMember]
		Years = 4,
		[EnumMember]
		[Description("Release Date")]
		ReleaseDate = 5
	}

	/// <summary>
	/// Every member carries a DescriptionAttribute label, not a Display one. The member name
	/// CustomerCancelation is spelled differently from its label, and with DataContract
	/// serialization the name is what goes on the wire.
	/// </summary>
	[DataContract]
	public enum CampaignTypes
	{
		[EnumMember]
		[Description("New Trial User")]
		NewTrialUser = 1,
		[EnumMember]
		[Description("New User")]
		NewUser = 2,
		[EnumMember]
		[Description("New Organizational User")]
		NewOrganizationalUser = 3,
		[EnumMember]
		[Description("New Partner")]
		NewPartner = 4,
		[EnumMember]
		[Description("Customer Cancellation")]
		CustomerCancelation = 5,
		[EnumMember]
		[Description("Customer Subscription Expiry")]
		CustomerSubscriptionExpiry = 6,
		[EnumMember]
		[Description("Organization Subscription Expiry")]
		OrganizationSubscriptionExpiry = 7,
		[EnumMember]
		[Description("Partner Expiring Entitlements")]
		PartnerExpiringEntitlements = 8,
		[EnumMember]
		[Description("Release Driven")]
		ReleaseDriven = 9
	}

	/// <summary>
	/// Values 1, 2 and 4 are distinct bits, but the enum has no [Flags], so a combination such as
	/// Create | Update (3) is an unnamed value.
	/// </summary>
	[DataContract]
	public enum ChangeTypes
	{
		[EnumMember]
		Create = 1,
		[EnumMember]
		Update = 2,
		[EnumMember]
		Delete = 4
	}

	/// <summary>
	/// Public is 0, so an unset ClientVersions field reads as Public.
	/// </summary>
	[DataContract]
	public enum ClientVersions
	{
		[EnumMember]
		Public = 0,
		[EnumMember]
		Beta = 1,
		[EnumMember]
		Internal = 2
	}

	[DataContract]
	public enum CommandNotificationTypes
	{
		[EnumMember]
		[Display(Description = "Tooltip")]
		Tooltip = 1,
		[EnumMember]
		[Display(Description = "User Interface")]
		UI = 2,
		[EnumMember]
		[Display(Description = "Command Palette")]
		CommandPalette = 3,
		[EnumMember]
		Selection = 4,
		[EnumMember]
		[Display(Description = "Page Load")]
		PageLoad = 5
	}

	[DataContract]
	public enum ContactTypes
	{
		[EnumMember]
		User = 1,
		[EnumMember]
		Organization = 2
	}

	/// <summary>
	/// The underlying type is byte, so each member must lie in 0 to 255 and values convert to byte
	/// without loss; 0 is not a named kind.
	/// </summary>
	[DataContract]
	public enum ContentItemTypes : byte
	{
		[EnumMember]
		Course = 1,
		[EnumMember]
		Topic = 2,
		[EnumMember]
		Lesson = 3,
		[EnumMember]
		Video = 4,
		[EnumMember]
		CaptionSet = 5,
		[EnumMember]
		Caption = 6,
		[EnumMember]
		Resource = 7,
		[EnumMember]
		Assessment = 8,
		[EnumMember]
		AuthMethod = 9,
		[EnumMember]
		Answer = 10,
		[EnumMember]
		Domain = 11,
		[EnumMember]
		Organization = 12,
		[EnumMember]
		Question = 13,
		[EnumMember]
		User = 14,
		[EnumMember]
		Document = 15,
		[EnumMember]
		[Display(Description = "Blog Article")]
		BlogArticle = 16,
		[EnumMember]
		Blog = 17,
		[EnumMember]
		Product = 18,
		[EnumMember]
		Discipline = 19,
		[EnumMember]
		Medallion = 20,
		[EnumMember]
		Badge = 21,
		[EnumMember]
		Job = 22,
		[EnumMember]
		PublicVideo = 23
	}

	[DataContract]
	public enum ContentTextTypes
	{
		[EnumMember]
		Introduction = 1,
		[EnumMember]
		Body = 2,
		[EnumMember]
		Conclusion = 3,
		[EnumMember]
		[Display(Description = "Version Plan")]
		VersionPlan = 4
	}

	/// <summary>
	/// Only one processor is declared, with value 1.
	/// </summary>
	public enum CreditCardProcessors
	{
		ClearCommerce = 1,
	}

	/// <summary>
	/// Each operation is its own bit, so permissions combine. For example, Read | Update is 0x1 |
	/// 0x4 = 5, and all four together are 0xF = 15.
	/// </summary>
	[Flags]
	public enum CrudOperations
	{
		Read = 0x1,
		Insert = 0x2,
		Update = 0x4,
		Delete = 0x8
	}

	/// <summary>
	/// Read is 1 and Write is 2, distinct bits, though the enum is not marked [Flags].
	/// </summary>
	[DataContract]
	public enum DocumentPermissions
	{
		[EnumMember]
		Read = 1,
		[EnumMember]
		Write = 2,
	}

	/// <summary>
	/// Status codes for the educational-subscription flow; Success is 0, so a default value reads
	/// as success, and every other code names a failure.
	/// </summary>
	[DataContract]	
	public enum EduSubscriptionStatusCodes
	{
		[EnumMember]
		Success = 0,
		[EnumMember]
		[Display(Description="Organization Already Has Had a Trial")]
		OrganizationAlreadyHadTrial = 1,
		[EnumMember]
		[Display(Description="User Not Found")]
		UserNotFound = 2,
		[EnumMember]
		[Display(Description="Passwords Don't Match")]
		PasswordsDontMatch = 3,
		[EnumMember]
		[Display(Description="User could not be saved")]
		UserCouldNotBeSaved = 4,
		[EnumMember]
		[Display(Description="User Already Exists")]
		UserExists = 5,
		[EnumMember]
		[Display(Description = "Subscription Not Found")]
		SubscriptionNotFound = 6,
		[EnumMember]
		[Display(Description = "Unknown Error")]
		UnknownError = 7,
		[EnumMember]
		[Display(Description = "Could not create entitlement")]
		CouldNotCreateEntitlement = 8,
		[EnumMember]
		[Display(Description = "Organization Already Exists")]
		OrganizationAlreadyExists = 9,
		[EnumMember]
		[Display(Description = "Organization Domain Already Exists")]
		OrganizationDomainAlreadyExists = 10,
		[EnumMember]
		[Display(Description = "Organization Not Found")]
		OrganizationNotFound = 11,
		[EnumMember]
		[Display(Description = "Invalid Email Address")]
		InvalidEmailAddress = 12,
		[EnumMember]
		[Display(Description = "Password does not meet complexity requirements")]
		PasswordComplexityRequirementsNotMet = 13,
        /// <summary>
        /// This member is indented with spaces while its neighbours use tabs; its label text is
        /// kept as written.
        /// </summary>
        [EnumMember]
        [Display(Description = "User has not been verified is a valid educational user.")]
        UserIsNotVerifiedEdu = 14,
		[EnumMember]
		[Display(Description = "User address could not be saved.")]
		UserAddressCouldNotBeSaved = 15,
		[EnumMember]
		[Display(Description = "Invoice could not be saved.")]
		InvoiceCouldNotBeSaved = 16,
		[EnumMember]
		[Display(Description = "Inventory Price could not be found.")]
		InventoryPriceCouldNotBeFound = 17,
		[EnumMember]
		[Display(Description = "Invoice inventory could not be attached or updated.")]
		InvoiceInventoryCouldNotBeSaved = 18,
		[EnumMember]
		[Display(Description = "Invoice payment could not be processed.")]
		InvoicePaymentCouldNotBeProcessed = 19,
		[EnumMember]
		[Display(Description = "Invoice could not be completed and entitlements could not be granted.")]
		InvoiceCouldNotBeCompleted = 20,
		[EnumMember]
		[Display(Description = "Payment Credentials must be one Credit Card or one ACH payment method.")]
		PaymentCredentialsNotConfiguredProperly = 21,
		[EnumMember]
		[Display(Description = "Autodesk Credentials Not Provided")]
		AutodeskCredentialsNotProvided = 22,
		/// <summary>
		/// VelocityCheck's label describes a failed check even though the member name does not.
		/// </summary>
		[EnumMember]
		[Display(Description = "Velocity Check Failed")]
		VelocityCheck = 23
	}

	/// <summary>
	/// Plain enum with Success as 0, so default(EntitlmentAssignmentResults) reads as success.
	/// </summary>
	public enum EntitlmentAssignmentResults
	{
		Success = 0,
		AutoAddDisabled = 1,
		NoEntitlmentsLeft = 2,
		NoDomainFound = 3
	}

	/// <summary>
	/// Debug, Info and Error rise from 1 to 3 in order, so numeric comparison can rank severity.
	/// </summary>
	[DataContract]
	public enum EventTypes
	{
		[EnumMember]
		Debug = 1,
		[EnumMember]
		Info = 2,
		[EnumMember]
		Error = 3,
	}

	/// <summary>
	/// Values run from 1 to 12 without gaps; Email, Other and BILT have no Display description.
	/// </summary>
	[DataContract]
	public enum HowDidYouHearAboutUs
	{
		[EnumMember]
		[Display(Description = "Autodesk University")]
		AutodeskUniversity = 1,
		[EnumMember]
		[Display(Description = "Social Media")]
		SocialMedia = 2,
		[EnumMember]
		[Display(Description = "Autodesk Knowledge Network")]
		AutodeskKnowledgeNetwork = 3,
		[EnumMember]
		[Display(Description = "The Blast")]
		TheBlast = 4,
		[EnumMember]
		[Display(Description = "Customer Referral")]
		CustomerReferral = 5,
		[EnumMember]
		Email = 6,
		[EnumMember]
		[Display(Description = "Web Search")]
		WebSearch = 7,
		[EnumMember]
		[Display(Description = "Online Ad")]
		OnlineAd = 8,
		[EnumMember]
		Other = 9,
		[EnumMember]
		[Display(Description = "Autodesk Reseller")]
		AutodeskReseller = 10,
		[EnumMember]
		BILT = 11,
		[EnumMember]
		[Display(Description = "Midwest U")]
		MidwestU = 12
	}

	/// <summary>
	/// Backlog is 0 and the rest rise from Low 1 to High 3, so ordering by the numeric value sorts
	/// by importance.
	/// </summary>
	[DataContract]
	public enum Importance
	{
		[EnumMember]
		Backlog = 0,
		[EnumMember]
		Low = 1,
		[EnumMember]
		Medium = 2,
		[EnumMember]
		High = 3
	}

	[DataContract]
	public enum InternalEmailReasons
	{
		[EnumMember]
		EnterpriseSales = 1,
		[EnumMember]
		EducationalSales = 2,
		/// <summary>
		/// SMB abbreviates small and medium businesses, as the trailing comment says.
		/// </summary>
		[EnumMember]
		SMBSales = 3, // Small/Medium Businesses
		[EnumMember]
		Support = 4,
		[EnumMember]
		TrialSubscriber = 5,
		[EnumMember]
		Fusion360Subscriber = 6
	}

	/// <summary>
	/// Values 1 to 12 are consecutive; later members sit in spaced bands (100, 110, 200, 300, 400
	/// to 401, 501 to 510).
	/// </summary>
	[DataContract]
	public enum InventoryItemTypes
	{
		[EnumMember]
		Product = 1,
		[EnumMember]
		Course = 2,
		[EnumMember]
		Training = 3,
		[EnumMember]
		[Display(Description = "Course DVD")]
		CourseDVD = 4,
		[EnumMember]
		[Display(Description = "Individual All Access")]
		AllAccess = 5,
		[EnumMember]
		[Display(Description = "Organization All Access")]
		OrganizationAllAccess = 6,
		[EnumMember]
		[Display(Description = "Organization Product")]
		OrganizationProduct = 7,
		[EnumMember]
		[Display(Description = "Organization Course")]
		OrganizationCourse = 8,
		[EnumMember]
		[Display(Description = "Organization All By Division")]
		OrganizationDivisionAllAccess = 9,
		[EnumMember]
		[Display(Description = "Organization Product By Division")]
		OrganizationDivisionProduct = 10,
		[EnumMember]
		[Display(Description = "Organization Course By Division")]
		OrganizationDivisionCourse = 11,
		[EnumMember]
		Language = 12,
		[EnumMember]
		[Display(Description = "Project Management")]
		OrganizationProjectManagement = 100,
		[EnumMember]
		[Display(Description = "Partner Benefit")]
		PartnerBenefit = 110,
		/// <summary>
		/// The member name BotEscallation is spelled as shown, and with DataContract serialization
		/// the name is what goes on the wire.
		/// </summary>
		[EnumMember]
		[Display(Description = "Expert Bot Escallation")]
		BotEscallation = 200,
		[EnumMember]
		[Display(Description = "LMS Integration")]
		LMSIntegration = 300,
		[EnumMember]
		[Display(Description = "Accomplishments")]
		Accomplishments = 400,
		[EnumMember]
		[Display(Description = "Partner Accomplishments")]
		PartnerAccomplishments = 401,
		[EnumMember]
		[Display(Description = "Content Creation")]
		ContentCreation = 501,
		[EnumMember]
		[Display(Description = "Shared Content Creation")]
		SharedContentCreation = 510
	}

	/// <summary>
	/// Marked [Flags], so values are read as bit sets.
	/// </summary>
	[DataContract]
	[Flags]
	public enum InventoryTypes
	{
		[EnumMember]
		[Display(Description = "All Access")]
		AllAccess = 0x1,
		[EnumMember]
		Bundle = 0x2,
		/// <summary>
		/// OrgTools is 0x3, the same bits as AllAccess | Bundle (0x1 | 0x2). Under [Flags],
		/// Enum.ToString on a value of 3 therefore prints OrgTools rather than "AllAccess, Bundle",
		/// and a HasFlag(AllAccess) test is true for OrgTools.
		/// </summary>
		[EnumMember]
		[Display(Description = "Organization Tools")]
		OrgTools = 0x3
	}

	/// <summary>
	/// Pending is 0, so an unset status reads as Pending. Values 0 to 4 and 10 to 14 form two
	/// separate ranges, with 5 to 9 unassigned.
	/// </summary>
	[DataContract]
	public enum InvoiceStatuses
	{
		[EnumMember]
		Pending = 0,
		[EnumMember]
		[Display(Description = "Awaiting Payment")]
		AwaitingPayment = 1,
		[EnumMember]
		[Display(Description = "Awaiting Shipment")]
		PaidAwaitingShipment = 2,
		[EnumMember]
		Complete = 3,
		[EnumMember]
		[Display(Description = "Rolling")]
		Rolling = 4,
		[EnumMember]
		Draft = 10,
		[EnumMember]
		Submitted = 11,
		[EnumMember]
		Rejected = 12,
		[EnumMember]
		Accepted = 13,
		[EnumMember]
		Disputed = 14
	}

	/// <summary>
	/// Invoice kinds start at 1, so 0 is not a named type.
	/// </summary>
	[DataContract]
	public enum InvoiceTypes
	{
		[EnumMember]
		PO = 1,
		[EnumMember]
		Invoice = 2,
		[EnumMember]
		Bill = 3,
		[EnumMember]
		[Display(Description = "Request for Quote")]
		RequestForQuote = 4,
		[EnumMember]
		Quote = 5
	}

	/// <summary>
	/// Unchanged is 1, so default(ItemChangeStatuses) is an unnamed value.
	/// </summary>
	[DataContract]
	public enum ItemChangeStatuses
	{
		[EnumMember]
		Unchanged = 1,
		[EnumMember]
		[Display(Description = "Edits Required")]
		EditsRequired = 2,
		[EnumMember]
		Remove = 3,
		[EnumMember]
		Published = 4
	}

	/// <summary>
	/// Informational is 0, so an unset message type reads as Informational.
	/// </summary>
	[DataContract]
	public enum NotificationMessageTypes
	{
		[EnumMember]
		Informational = 0,
		[EnumMember]
		Error = 1,
		[EnumMember]
		Warning = 2,
		[EnumMember]
		Custom = 3
	}
}
