/*
 * Gives a sales tax id, its name as text, and an amount held as decimal for exact base-ten
 * arithmetic.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SalesTaxResultDto
    {
        [DataMember]
        public int SalesTaxId { get; set; }
        [DataMember]
        public string SalesTax { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
    }
}
