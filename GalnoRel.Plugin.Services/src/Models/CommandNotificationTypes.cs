namespace GalnoRel.Plugin.Services.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    [DataContract]
    public enum CommandNotificationTypes
    {
        [EnumMember]
        [Display(Description = "Tooltip")]
        Tooltip = 1,

        /// <summary>
        /// Notifications that are made from using UI buttons.
        /// </summary>
        [EnumMember]
        [Display(Description = "User Interface")]
        UI,

        /// <summary>
        /// Notifications that are made from using the Command Palette.
        /// </summary>
        [EnumMember]
        [Display(Description = "Command Palette")]
        CommandPalette,

        /// <summary>
        /// Notifications that are made from using a selection.
        /// </summary>
        [EnumMember]
        Selection,

        /// <summary>
        /// Notifications made when a page was loaded
        /// </summary>
        [EnumMember]
        [Display(Description = "Page Load")]
        PageLoad
    }
}
