/*
 * Defines the serializable request and data shapes for products and their versions, web addresses,
 * categories, sites, translation categories, and related course-path and resource updates. Every
 * class is marked [DataContract], so a DataContractSerializer writes only the properties tagged
 * [DataMember], and the ToString overrides never reach the wire. Most request types pair one int
 * key with a collection. The DataAnnotations limits on the data contracts only take effect where a
 * caller runs validation, for example through Validator.
 */
using GalnoRel.Dto.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    #region Request dtos

    /// <summary>
    /// No attribute requires Versions, so a payload without it deserializes to a null collection,
    /// which is distinct from an empty one.
    /// </summary>
    [DataContract]
    public class UpdateProductVersionsDto : BaseDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<ProductVersionDto> Versions { get; set; }
    }

    /// <summary>
    /// There are no validation attributes here, so an id left out of the payload arrives as 0
    /// rather than as a missing value.
    /// </summary>
    [DataContract]
    public class ProductAndVersionIdDto
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public int VersionId { get; set; }
    }

    /// <summary>
    /// Carries both the Version string and VersionId with a list of command strings; neither field
    /// is checked against the other here.
    /// </summary>
    [DataContract]
    public class ProductCommandLessonsDto
    {
        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public int VersionId { get; set; }

        [DataMember]
        public IEnumerable<string> Commands { get; set; }
    }

    /// <summary>
    /// Identifies a command by the Key string and VersionId, and carries the command in the form
    /// that includes its translation list.
    /// </summary>
    [DataContract]
    public class UpdateProductVersionCommandDto
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public int VersionId { get; set; }

        [DataMember]
        public ProductVersionCommandWithTranslationsDto ProductVersionCommand { get; set; }
    }

    [DataContract]
    public class UpdateProductWebAddressesDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<ProductWebAddressDto> WebAddresses { get; set; }
    }

    [DataContract]
    public class UpdateProductCategoriesDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<ProductCategoryDto> Categories { get; set; }
    }

    [DataContract]
    public class UpdateProductConceptsDto : BaseDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<ProductConceptDto> Concepts { get; set; }
    }

    [DataContract]
    public class UpdateProductVendorIdsDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<string> VendorIds { get; set; }
    }

    [DataContract]
    public class UpdateProductTranslationCategoryDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<ProductTranslationCategoryDto> Categories { get; set; }
    }

    [DataContract]
    public class UpdateProductSitesDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public IEnumerable<ProductSiteDto> ProductSites { get; set; }
    }

    /// <summary>
    /// Layout is free text with no length cap, and Items may be null or empty because nothing marks
    /// it required.
    /// </summary>
    [DataContract]
    public class UpdateCoursePathDto
    {
        [DataMember]
        public int CourseId { get; set; }

        [DataMember]
        public string Layout { get; set; }

        [DataMember]
        public IEnumerable<CoursePathItemDto> Items { get; set; }
    }

    /// <summary>
    /// Name follows the same rules as ProductDto.Name: null, "" or whitespace-only text fails
    /// Required, and 451 or more characters fails StringLength(450); Description has no limit.
    /// </summary>
    [DataContract]
    public class CreateCustomProductDto : BaseDto
    {
        [DataMember]
        [Required,StringLength(450)]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    /// <summary>
    /// Adding carries a whole ResourceDto, while RemoveProductResourceDto below needs only
    /// ResourceId alongside the product id.
    /// </summary>
    [DataContract]
    public class AddProductResourceDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public ResourceDto Resource { get; set; }
    }

    [DataContract]
    public class RemoveProductResourceDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Keyed by ItemId rather than ProductId, and lists bare version ids rather than the version
    /// records UpdateProductVersionsDto carries.
    /// </summary>
    [DataContract]
    public class UpdateProductAndVersionsDto : BaseDto
    {
        [DataMember]
        public int ItemId { get; set; }

        [DataMember]
        public IEnumerable<int> VersionIds { get; set; }
    }
    #endregion

    #region Data Contracts

    [DataContract]
    public class ProductDto : BaseDtoWithId
    {
        /// <summary>
        /// AllowEmptyStrings = true makes Required reject only null: "" passes, a 50-character
        /// value passes, and a 51-character value fails StringLength.
        /// </summary>
        [DataMember]
        [StringLength(50), Required(AllowEmptyStrings = true)]
        public string ExternalId { get; set; }

        /// <summary>
        /// Plain Required rejects null, "" and whitespace-only text; the 450-character cap matches
        /// CreateCustomProductDto.Name.
        /// </summary>
        [DataMember]
        [StringLength(450), Required]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        /// <summary>
        /// StringLength on its own lets null through, so BrandingColor may be absent but is capped
        /// at 10 characters when present.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        public string BrandingColor { get; set; }

        [DataMember]
        public bool Featured { get; set; }

        /// <summary>
        /// FeaturedSortOrder is nullable independently of Featured, so the contract allows a sort
        /// order on an unfeatured product, or none on a featured one.
        /// </summary>
        [DataMember]
        public int? FeaturedSortOrder { get; set; }

        [DataMember]
        public int? OwningOrganizationId { get; set; }

        /// <summary>
        /// DisplayImageId and DisplayImageUrl are separate members, and either may be null on its
        /// own.
        /// </summary>
        [DataMember]
        public int? DisplayImageId { get; set; }

        [DataMember]
        public string DisplayImageUrl { get; set; }

        /// <summary>
        /// Returns Name as is, so it returns null when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Extends ProductDto with a Concepts list; every inherited member and validation rule still
    /// applies.
    /// </summary>
    [DataContract]
    public class ProductWithConceptsDto : ProductDto
    {
        [DataMember]
        public IEnumerable<ProductConceptDto> Concepts { get; set; }
    }

    [DataContract]
    public class ProductVersionDetailsDto : BaseDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int VersionId { get; set; }

        [DataMember]
        public string Version { get; set; }
    }

    [DataContract]
    public class ProductVersionDto : BaseDtoWithId
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        [Required, StringLength(255)]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Major, Minor and Revision are plain ints with no range attributes, so negative parts
        /// pass validation. A payload that sends only Major = 3 leaves the others at 0, giving
        /// 3.0.0.
        /// </summary>
        [DataMember]
        public int Major { get; set; }

        [DataMember]
        public int Minor { get; set; }

        [DataMember]
        public int Revision { get; set; }

        /// <summary>
        /// ReleasedOn is not nullable, so an omitted value becomes default(DateTimeOffset) rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTimeOffset ReleasedOn { get; set; }

        [DataMember]
        [StringLength(50)]
        public string VendorId { get; set; }

        /// <summary>
        /// DefaultCourseId can be null, unlike ProductId, and the DefaultCourse string sits beside
        /// it unchecked.
        /// </summary>
        [DataMember]
        public int? DefaultCourseId { get; set; }

        [DataMember]
        public string DefaultCourse { get; set; }

        [DataMember]
        public bool Active { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    [DataContract]
    public class ProductWebAddressDto : BaseDtoWithId
    {
        [DataMember]
        public int ProductId { get; set; }

        /// <summary>
        /// Both Domain and Site are required; Domain is capped at 400 characters and Site at 255.
        /// </summary>
        [DataMember]
        [StringLength(400), Required]
        public string Domain { get; set; }

        [DataMember]
        [StringLength(255), Required]
        public string Site { get; set; }
    }

    [DataContract]
    public class UserSuggestedProductsDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string BrandingColor { get; set; }

        [DataMember]
        public bool Owned { get; set; }

        [DataMember]
        public string DisplayImageUrl { get; set; }

        [DataMember]
        public int? DisplayImageId { get; set; }

        public override string ToString()
        {
            return Product;
        }
    }

    /// <summary>
    /// Has no validation attributes, so both ids default to 0 when omitted.
    /// </summary>
    [DataContract]
    public class ProductSiteDto
    {
        [DataMember]
        public string Site { get; set; }

        [DataMember]
        public int SiteId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int ProductId { get; set; }
    }

    [DataContract]
    public class ProductTranslationCategoryDto
    {
        [DataMember]
        public int ProductId { get; set; }

        /// <summary>
        /// Neither field is Required, so null passes; only lengths are checked, 10 for Languagecode
        /// and 100 for TranslationCategory.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        public string Languagecode { get; set; }

        [DataMember]
        [StringLength(100)]
        public string TranslationCategory { get; set; }
    }

    /// <summary>
    /// Adds a Translations list to the members inherited from ProductVersionCommandDto.
    /// </summary>
    [DataContract]
    public class ProductVersionCommandWithTranslationsDto : ProductVersionCommandDto
    {
        [DataMember]
        public IEnumerable<ProductVersionCommandTranslationDto> Translations { get; set; }
    }
    /// <summary>
    /// Name is required and capped at 255 characters, while BrandingColor is optional but capped at
    /// 10, like ProductDto.BrandingColor.
    /// </summary>
    [DataContract]
    public class ProductCategoryDto : BaseDtoWithId
    {
        [DataMember]
        [Required, StringLength(255)]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Featured { get; set; }

        [DataMember]
        public int? FeaturedSortOrder { get; set; }

        [DataMember]
        [StringLength(10)]
        public string BrandingColor { get; set; }
    }

    #endregion
}
