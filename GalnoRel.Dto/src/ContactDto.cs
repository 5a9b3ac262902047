/*
 * Holds a contact's email and names, both split into first and last and as one Name, with creation
 * and update times, and takes its id from BaseDtoWithId.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContactDto: BaseDtoWithId
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }
    }
}
