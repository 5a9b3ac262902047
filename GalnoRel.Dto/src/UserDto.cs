/*
 * User account record carrying identity, contact, status, escalation and language fields, and
 * implementing IUpdatable. Its DataAnnotations limits take effect only when a validator runs over
 * the object.
 */
using GalnoRel.Dto.Enums;
using GalnoRel.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDto : BaseDtoWithId, IUpdatable
    {
        /// <summary>
        /// Capped at 450 characters, the same limit as Email; DataType(EmailAddress) is a display
        /// hint and does not check the format itself.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(450)]
        [DataType(DataType.EmailAddress)]
        public string UserName { get; set; }

        [DataMember]
        [Required]
        [StringLength(50)]
        public string FirstName { get; set; }

        [DataMember]
        [Required]
        [StringLength(50)]
        public string LastName { get; set; }

        /// <summary>
        /// Name has no Required or length rule, unlike FirstName and LastName.
        /// </summary>
        [DataMember]
        [ColumnTestIgnore]
        public string Name { get; set; }

        [DataMember]
        [Required]
        [StringLength(450)]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [DataMember]
        public bool EmailConfirmed { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public bool PhoneNumberConfirmed { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Tags { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false or not set.
        /// </summary>
        [DataMember]
        public bool? EduConfirmed { get; set; }

        /// <summary>
        /// Defaults to "EN" when the object is constructed, and must be at most ten characters
        /// under validation.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        public string LanguageCode { get; set; } = "EN";

        [DataMember]
        public UserExpertBotEscallationAvailabilities ExpertBotEscallationAvailability { get; set; }

        [DataMember]
        public bool AvailableForEscallation { get; set; }
    }
}
