/*
 * One support search hit with question and answer text; Rank is nullable, so a hit may lack one.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SupportSearchResult
    {
        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public int? Rank { get; set; }
    }
}
