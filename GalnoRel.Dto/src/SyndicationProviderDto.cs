/*
 * Named syndication provider; the name is required and at most 150 characters.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SyndicationProviderDto : BaseDtoWithId
    {
        [DataMember, Required, StringLength(150)]
        public string Name { get; set; }
    }
}
