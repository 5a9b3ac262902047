/*
 * Request to build a video from one video resource plus sets of audio and caption resources, under
 * a parent content item.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateVideoFromResourcesDto : BaseDto
    {
        [DataMember]
        public int ParentItemId { get; set; }
        /// <summary>
        /// Read together with ParentItemId to say what kind of item that id refers to.
        /// </summary>
        [DataMember]
        public ContentItemTypes ParentItemType { get; set; }
        [DataMember]
        public int VideoResourceId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public IEnumerable<int> AudioResourceIds { get; set; }
        [DataMember]
        public IEnumerable<int> CaptionResourceIds { get; set; }
        [DataMember]
        public bool Public { get; set; }
    }
}
