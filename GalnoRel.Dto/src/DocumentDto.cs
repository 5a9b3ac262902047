/*
 * Describes a stored document on top of ContentBaseDto: language, URI, resource type and location,
 * file name and size, file update time, child resources, owning organization, and category by id
 * and name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DocumentDto : ContentBaseDto
    {
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string Uri { get; set; }

        [DataMember]
        public ResourceTypes Type { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Size is a string, so any unit or formatting travels as text.
        /// </summary>
        [DataMember]
        public string Size { get; set; }

        [DataMember]
        public DateTimeOffset? DateTimeFileUpdated { get; set; }

        [DataMember]
        public ResourceLocations Location { get; set; }

        [DataMember]
        public IEnumerable<ChildResourceDto> ChildResources { get; set; }

        [DataMember]
        public int? OwningOrganizationId { get; set; }

        [DataMember]
        public int DocumentCategoryId { get; set; }

        [DataMember]
        public string DocumentCategory { get; set; }
    }
}
