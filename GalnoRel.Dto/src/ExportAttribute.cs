/*
 * Marker attribute with no members, internal to this assembly, with default attribute usage.
 */
using System;

namespace GalnoRel.Dto
{
    class ExportAttribute : Attribute
    {
    }
}
