/*
 * An empty marker attribute with no members. No AttributeUsage restricts it, so it can be applied
 * to any target.
 */
using System;
using System.Text.Json;

namespace GalnoRel.Dto
{
    public class ColumnTestIgnoreAttribute : Attribute
    {
    }
}
