/*
 * Batch of system settings sent together in one request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateSystemSettingsDto
    {
        [DataMember]
        public IEnumerable<SystemSettingDto> Settings { get; set; }
    }
}
