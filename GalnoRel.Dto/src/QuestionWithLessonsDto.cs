/*
 * Adds lesson names, as strings, to everything QuestionDto carries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionWithLessonsDto :QuestionDto
    {
        [DataMember]
        public IEnumerable<string> Lessons { get; set; }
    }
}
