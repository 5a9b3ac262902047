/*
 * Sales tax provider record holding a name and an Interface string.
 */
namespace GalnoRel.Dto
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;

	[DataContract]
	public class SalesTaxProviderDto : BaseDtoWithId
	{
		/// <summary>
		/// Both strings start empty, so a new instance fails Required validation until Name and
		/// Interface are set.
		/// </summary>
		[DataMember]
		[StringLength(255)]
		[Required(AllowEmptyStrings = false)]
		public string Name { get; set; } = string.Empty;

		[DataMember]
		[StringLength(255)]
		[Required(AllowEmptyStrings = false)]
		public string Interface { get; set; } = string.Empty;
	}
}
