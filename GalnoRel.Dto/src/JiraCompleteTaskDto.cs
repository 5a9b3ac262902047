/*
 * Wraps a single integer Id as a data-contract request body.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class JiraCompleteTaskDto
    {
        [DataMember]
        public int Id { get; set; }
    }
}
