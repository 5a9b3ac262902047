/*
 * Answers a bulk token purchase with a result code and an error message.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BulkBuyTokensReponseDto
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public BulkBuyTokensResultCodes Result { get; set; }
    }
}
