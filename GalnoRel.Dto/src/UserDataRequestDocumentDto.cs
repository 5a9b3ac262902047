/*
 * File record tied to a user data request by UserDataRequestId, with storage details: URI, file
 * name, size text, last update time, location and resource type.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDataRequestDocumentDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int UserDataRequestId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsReturnData { get; set; }

        [DataMember]
        public string Uri { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Size is text rather than a number, so callers must parse it before comparing sizes.
        /// </summary>
        [DataMember]
        public string Size { get; set; }

        [DataMember]
        public DateTimeOffset? DateTimeFileUpdated { get; set; }

        [DataMember]
        public ResourceLocations Location { get; set; }

        [DataMember]
        public ResourceTypes ResourceType { get; set; }
    }
}
