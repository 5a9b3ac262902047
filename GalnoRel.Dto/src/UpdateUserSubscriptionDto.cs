/*
 * Serializable request that pairs a user id with a sequence of UserSubscriptionDto entries for
 * that user.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateUserSubscriptionDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public IEnumerable<UserSubscriptionDto> Subscriptions { get; set; }
    }
}
