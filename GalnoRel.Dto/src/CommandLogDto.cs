/*
 * Records one command run by a user, with user, product and version ids and names, and a time
 * stored as a long.
 */
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Has no DataContract attribute, so DataContractSerializer treats every public property as a
    /// member.
    /// </summary>
    public class CommandLogDto
    {
        public string id { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// StringLength is a validation rule: a validator rejects a longer value but does not
        /// truncate it.
        /// </summary>
        [StringLength(50)]
        public string Command { get; set; }
        public long DateTime { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public int VersionId { get; set; }
        public string Version { get; set; }
    }
}
