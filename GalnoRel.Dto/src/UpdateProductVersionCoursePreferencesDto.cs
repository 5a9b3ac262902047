/*
 * Sends several preferences at once, each ProductVersionCoursePreferenceDto naming its own user.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateProductVersionCoursePreferencesDto
    {
        [DataMember]
        public IEnumerable<ProductVersionCoursePreferenceDto> Preferences { get; set; }
    }
}
