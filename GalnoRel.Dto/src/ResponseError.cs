/*
 * One error entry in BaseResponse: an optional number, a type, a property name, a URL and a
 * description.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [ClientEntityIgnore]
    [DataContract]
    public class ResponseError
    {
        [DataMember]
        public int? ErrorNumber { get; set; }
        [DataMember]
        public string ErrorType { get; set; }
        [DataMember]
        public string Property { get; set; }
        [DataMember]
        public string Url { get; set; }
        /// <summary>
        /// Description starts as an empty string, not null, so a newly created error still renders
        /// as text.
        /// </summary>
        [DataMember]
        public string Description { get; set; } = string.Empty;
    }
}
