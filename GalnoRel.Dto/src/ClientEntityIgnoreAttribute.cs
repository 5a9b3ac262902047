/*
 * An empty marker attribute with no behaviour. BaseResponse and ResponseError are tagged with it.
 */
using System;

namespace GalnoRel.Dto
{
    public class ClientEntityIgnoreAttribute : Attribute
    {
    }
}
