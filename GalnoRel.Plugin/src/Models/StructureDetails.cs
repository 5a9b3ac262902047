/*
 * Carries a content structure as items that each hold their children.
 */
using GalnoRel.Dto;
using System.Collections.Generic;

namespace GalnoRel.Plugin.Models
{
    public class StructureDetails : BaseDetails
    {
        public IEnumerable<ContentItemWithChildrenDto> Structure { get; set; }
    }
}
