/*
 * Returns only the int id of the deleted record.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DeleteResultDTO
    {
        [DataMember]
        public int Id { get; set; }
    }
}
