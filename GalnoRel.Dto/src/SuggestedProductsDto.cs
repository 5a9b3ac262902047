/*
 * Product summary for suggestions, holding display details, an ownership flag and three view
 * counters.
 */
namespace GalnoRel.Dto
{
    /// <summary>
    /// Has no DataContract attributes, so DataContractSerializer treats it as a plain type and
    /// serializes every public read/write property.
    /// </summary>
    public class SuggestedProductsDto
    {
        public int ProductId { get; set; }
        public string Product { get; set; }
        public string BrandingColor { get; set; }
        /// <summary>
        /// Nullable, so a product with no display image id carries null rather than 0.
        /// </summary>
        public int? DisplayImageId { get; set; }
        public string DisplayImageUrl { get; set; }
        public string FileName { get; set; }
        public bool Owned { get; set; }
        /// <summary>
        /// Counters use long, so totals above the int range still fit.
        /// </summary>
        public long ProductUserViews { get; set; }
        public long ProductOrganizationViews { get; set; }
        public long ProductViews { get; set; }
    }
}
