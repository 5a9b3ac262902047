using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Content with basic details and the number of views
    /// </summary>
    [DataContract]
    public class ShortContentWithViewsDto : ShortContentDto
    {
        /// <summary>
        /// Number of views
        /// </summary>
        [DataMember]
        public long Views { get; set; }
    }
}
