/*
 * Video record with file details, encoding metrics, lifecycle times, language, text, provider and
 * a streaming URI.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class VideoDto : BaseDtoWithId
    {
        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Extension { get; set; }

        /// <summary>
        /// Size and the bit-rate, frame-rate, width and height fields are strings, so comparing or
        /// adding them needs parsing first.
        /// </summary>
        [DataMember]
        public string Size { get; set; }

        /// <summary>
        /// The only numeric media metric here; this type does not fix its unit.
        /// </summary>
        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public string AudioBitRate { get; set; }

        [DataMember]
        public string DataBitRate { get; set; }

        [DataMember]
        public string TotalBitRate { get; set; }

        [DataMember]
        public string FramesPerSecond { get; set; }

        [DataMember]
        public string Width { get; set; }

        [DataMember]
        public string Height { get; set; }

        [DataMember]
        public bool Active { get; set; }

        /// <summary>
        /// CreatedOn and UpdatedOn are DateTimeOffset, so each one keeps its offset from UTC.
        /// </summary>
        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public VideoProviders Provider { get; set; }

        [DataMember]
        public string StreamingUri { get; set; }
    }
}
