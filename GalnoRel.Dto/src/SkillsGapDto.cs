using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// User's medallion progress 
    /// </summary>
    [DataContract]
    public class SkillsGapDto
    {
        /// <summary>
        /// The id of the medallion
        /// </summary>
        [DataMember]
        public int MedallionId { get; set; }

        /// <summary>
        /// The name of the medallion
        /// </summary>
        [DataMember]
        public string Medallion { get; set; }

        /// <summary>
        /// The courses taken and if they have been completed
        /// </summary>
        [DataMember]
        public IEnumerable<CompletionHistoryDto> History { get; set; }
    }
}
