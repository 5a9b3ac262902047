/*
 * Data contract carrying a command string and its CommandNotificationTypes value for one product
 * and version, each given as an id and a name, along with two lists of related items; members come
 * from BaseDto as well.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CommandNotificationDto : BaseDto
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public int VersionId { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public string Command { get; set; }
        [DataMember]
        public CommandNotificationTypes NotificationType { get; set; }
        [DataMember]
        public IEnumerable<ShortContentDto> Lessons { get; set; }
        /// <summary>
        /// Workflows are carried as ShortCourseDto items rather than a type of their own.
        /// </summary>
        [DataMember]
        public IEnumerable<ShortCourseDto> Workflows { get; set; }
    }
}
