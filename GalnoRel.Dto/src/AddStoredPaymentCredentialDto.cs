/*
 * Extends the stored-credential contract with both account and card detail objects, and either of
 * them may be left null.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class AddStoredPaymentCredentialDto : StoredPaymentCredentialDto
	{
		[DataMember]
		public MakePaymentAccountDetailsDto AccountDetails { get; set; }

		[DataMember]
		public MakePaymentCardDetailsDto CardDetails { get; set; }
	}
}
