/*
 * Generic name and value pair, where the caller picks the value's type through T.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class NameValueDto<T>
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public T Value { get; set; }
	}
}
