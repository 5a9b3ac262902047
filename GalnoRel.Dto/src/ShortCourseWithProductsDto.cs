/*
 * Extends ShortCourseDto with a list of ProductVersionDto entries, null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ShortCourseWithProductsDto : ShortCourseDto
    {
        [DataMember]
        public IEnumerable<ProductVersionDto> Products { get; set; }
    }
}
