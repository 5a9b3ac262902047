/*
 * A data request record extended with its document rows, each of which points back by
 * UserDataRequestId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDataRequestWithResourcesDto : UserDataRequestDto
    {
        [DataMember]
        public IEnumerable<UserDataRequestDocumentDto> Documents { get; set; }
    }
}
