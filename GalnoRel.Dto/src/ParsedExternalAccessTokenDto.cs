/*
 * Property names are snake_case, so their serialized names are user_id and app_id with no renaming
 * attributes.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ParsedExternalAccessTokenDto
    {
        [DataMember]
        public string user_id { get; set; }

        [DataMember]
        public string app_id { get; set; }
    }
}
