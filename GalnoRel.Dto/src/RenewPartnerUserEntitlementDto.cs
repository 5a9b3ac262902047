/*
 * Identifies a user, a partner and an entitlement by three non-nullable int ids.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class RenewPartnerUserEntitlementDto
	{
		[DataMember]
		public int UserId { get; set; }

		[DataMember]
		public int PartnerId { get; set; }

		[DataMember]
		public int EntitlementId { get; set; }
	}
}
