/*
 * Adds organization details to the shared message fields and the validation inherited from
 * SendMessageDto.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationSendMessageDto : SendMessageDto
    {
        /// <summary>
        /// Nullable, so the size may be left out.
        /// </summary>
        [DataMember]
        public OrganizationSizes? OrganizationSize { get; set; }

        [DataMember, Required, StringLength(255)]
        public string OrganizationName { get; set; }

        [DataMember]
        public HowDidYouHearAboutUs HowDidYouHearAboutUs { get; set; }

        /// <summary>
        /// Free-text companion to the enum above, capped at 255 characters.
        /// </summary>
        [DataMember, StringLength(255)]
        public string HowDidYouHearAboutUsOther { get; set; }
    }
}
