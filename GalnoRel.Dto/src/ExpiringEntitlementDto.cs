/*
 * Adds one email string to the inherited entitlement contract fields.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class ExpiringEntitlementDto : EntitlementDto
	{
		[DataMember]
		public string Email { get; set; }
	}
}
