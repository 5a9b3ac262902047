/*
 * Links a user to one discipline, with a start time and the whole DisciplineWithProductsDto nested
 * rather than an id.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDisciplineDto
    {
        // User
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public DateTimeOffset StartedOn { get; set; }

        [DataMember]
        public DisciplineWithProductsDto Discipline { get; set; }
    }
}
