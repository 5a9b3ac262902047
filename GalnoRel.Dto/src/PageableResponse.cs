/*
 * Wraps a page of T items as a BaseResponse of IEnumerable<T> and adds a 64-bit TotalCount beside
 * the items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PageableResponse<T> : BaseResponse<IEnumerable<T>>
    {
        [DataMember]
        public Int64 TotalCount { get; set; }
    }
}
