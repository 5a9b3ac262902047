/*
 * Wraps the product endpoints of a web API as typed async methods that forward to a shared Client.
 * Each method builds a relative URL by appending an endpoint name and any query string to Path,
 * then awaits Client.Get, Post, Put or Delete. Calls typed as BaseResponse return only its Result,
 * while the pageable list calls return the whole PageableResponse and hand their select, filter,
 * orderBy, skip and top arguments to Client.Get. The class keeps no state of its own between calls
 * beyond the client and the fixed path.
 */
namespace GalnoRel.Api.Client.Classes
{
	public class ProductsV1
	{
    /// <summary>
    /// Shared transport for every call; it is set once in the constructor and never replaced.
    /// </summary>
    private readonly Client Client;
    /// <summary>
    /// Base route that every endpoint name is appended to directly, so it must keep its trailing
    /// slash.
    /// </summary>
    private readonly string Path;

    public ProductsV1(Client client)
    {
        // Rejecting a null client here means no method has to check it again before use.
        this.Client = client ?? throw new System.ArgumentNullException("client");
        // With this prefix, Get(5) requests "/V1/Products/Get?id=5".
        Path = "/V1/Products/";
    }

		public async System.Threading.Tasks.Task ChangesFeed(string portalUrl)
		{
			// The call is awaited only to finish; no value is read back from it. A null portalUrl
			// stays null through ?.ToString(), and concatenating null adds nothing, so the query
			// ends in "portalUrl=".
			await Client.Get<System.Threading.Tasks.Task>(Path + "ChangesFeed?portalUrl=" + System.Net.WebUtility.UrlEncode(portalUrl?.ToString()), false);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductVersionDto> GetVersionFromWebUrl(string url)
		{
			// The url is percent-encoded so that its own '?', '&' and '/' characters stay inside
			// this one parameter instead of splitting the query.
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductVersionDto>>(Path + "GetVersionFromWebUrl?url=" + System.Net.WebUtility.UrlEncode(url?.ToString()));
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductVersionDto> GetVersionFromVendorInfo(string productVendor, string versionVendor)
		{
			// Each string is encoded on its own. For example, productVendor "A B" and
			// versionVendor "1.0" give
			// "GetVersionFromVendorInfo?productVendor=A+B&versionVendor=1.0", since
			// WebUtility.UrlEncode turns a space into '+'.
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductVersionDto>>(Path + "GetVersionFromVendorInfo?productVendor=" + System.Net.WebUtility.UrlEncode(productVendor?.ToString()) + "&versionVendor=" + System.Net.WebUtility.UrlEncode(versionVendor?.ToString()));
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<string>> ListVendorIds(int productId)
		{
			// An int is appended without encoding because its decimal text has only digits and a
			// minus sign. For example, productId 42 gives "ListVendorIds?productId=42".
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<string>>>(Path + "ListVendorIds?productId=" + productId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task UpdateVendorIds(GalnoRel.Dto.UpdateProductVendorIdsDto body)
		{
			// The body goes to Client.Post and no response value is read.
			await Client.Post(Path + "UpdateVendorIds", body);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductTranslationDto> GetTranslation(int productId, string languageCode)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductTranslationDto>>(Path + "GetTranslation?productId=" + productId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode?.ToString()));
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task UpdateTranslation(GalnoRel.Dto.ProductTranslationDto body)
		{
			// Unlike the other writes in this class, this one is sent through Client.Put.
			await Client.Put(Path + "UpdateTranslation", body);
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductTranslationCategoryDto>> ListTranslationCategories(int productId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductTranslationCategoryDto>>>(Path + "ListTranslationCategories?productId=" + productId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductTranslationCategoryDto>> UpdateTranslationCategories(GalnoRel.Dto.UpdateProductTranslationCategoryDto body)
		{
			// Returns the category list from the response Result, not the request body.
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductTranslationCategoryDto>>>(Path + "UpdateTranslationCategories", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductCategoryDto>> ListCategories(int productId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductCategoryDto>>>(Path + "ListCategories?productId=" + productId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task UpdateCategories(GalnoRel.Dto.UpdateProductCategoriesDto body)
		{
			await Client.Post(Path + "UpdateCategories", body);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductAndVersionIdDto> GetProductVersionIdsFromAppInfo(string productName, string productVersion)
		{
			// This call passes false as the second argument to Client.Get, as several calls here
			// do. The others pass true or leave it out.
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductAndVersionIdDto>>(Path + "GetProductVersionIdsFromAppInfo?productName=" + System.Net.WebUtility.UrlEncode(productName?.ToString()) + "&productVersion=" + System.Net.WebUtility.UrlEncode(productVersion?.ToString()), false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductCommandLessonsDto>> ListVersionCommands(int productId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductCommandLessonsDto>>>(Path + "ListVersionCommands?productId=" + productId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.LessonDto>> ListVersionCommandLessons(int versionId, string command)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.LessonDto>>>(Path + "ListVersionCommandLessons?versionId=" + versionId + "&command=" + System.Net.WebUtility.UrlEncode(command?.ToString()));
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductVersionCommandWithTranslationsDto> GetProductVersionCommandWithTranslations(string command, int versionId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductVersionCommandWithTranslationsDto>>(Path + "GetProductVersionCommandWithTranslations?command=" + System.Net.WebUtility.UrlEncode(command?.ToString()) + "&versionId=" + versionId);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task UpsertProductVersionCommandWithTranslations(GalnoRel.Dto.UpdateProductVersionCommandDto body)
		{
			await Client.Post(Path + "UpsertProductVersionCommandWithTranslations", body);
		}
      
		public async System.Threading.Tasks.Task RemoveProductVersionCommand(GalnoRel.Dto.ProductVersionCommandDto body)
		{
			await Client.Post(Path + "RemoveProductVersionCommand", body);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ShortContentDto>> ListLessonsByProductVersion(int versionId, string languageCode = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// A null languageCode still adds the key with an empty value ("&languageCode="). The
			// paging and query arguments go to Client.Get separately and are not part of this
			// string.
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ShortContentDto>>(Path + "ListLessonsByProductVersion?versionId=" + versionId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode?.ToString()), true, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ShortContentDto>> ListCoursesByProductVersion(int versionId, string languageCode = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// Same route shape as the lessons list above, but it passes false where that one
			// passes true.
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ShortContentDto>>(Path + "ListCoursesByProductVersion?versionId=" + versionId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode?.ToString()), false, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>> UpdateVersions(GalnoRel.Dto.UpdateProductVersionsDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>>>(Path + "UpdateVersions", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductDto>> ListCustomProducts(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductDto>>(Path + "ListCustomProducts", true, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.CreatedResourceDto> AddProductImageResource(GalnoRel.Dto.AddProductResourceDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.CreatedResourceDto>>(Path + "AddProductImageResource", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task RemoveProductImage(GalnoRel.Dto.RemoveProductResourceDto body)
		{
			await Client.Post(Path + "RemoveProductImage", body);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductDto> CreateCustomProduct(GalnoRel.Dto.CreateCustomProductDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductDto>>(Path + "CreateCustomProduct", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductWebAddressDto>> ListProductWebAddresses(int id, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductWebAddressDto>>(Path + "ListProductWebAddresses?id=" + id, true, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductWebAddressDto>> UpdateProductWebAddresses(GalnoRel.Dto.UpdateProductWebAddressesDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductWebAddressDto>>>(Path + "UpdateProductWebAddresses", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductDto>> ListActiveProducts(bool? onlyShowOwnedOrganizations = null, int? owningOrganizationId = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// A nullable value concatenates as empty when null and as its ToString text otherwise.
			// For example, true and 7 give
			// "onlyShowOwnedOrganizations=True&owningOrganizationId=7", and two nulls give
			// "onlyShowOwnedOrganizations=&owningOrganizationId=".
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductDto>>(Path + "ListActiveProducts?onlyShowOwnedOrganizations=" + onlyShowOwnedOrganizations + "&owningOrganizationId=" + owningOrganizationId, false, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ShortContentDto>> ListCoursesByVersion(int versionId, string languageCode = null)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ShortContentDto>>>(Path + "ListCoursesByVersion?versionId=" + versionId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode?.ToString()), false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ShortContentDto>> ListCoursesByVersionAdmin(int versionId, string languageCode = null)
		{
			// This differs from ListCoursesByVersion only in the endpoint name and in leaving out
			// the false argument.
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ShortContentDto>>>(Path + "ListCoursesByVersionAdmin?versionId=" + versionId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode?.ToString()));
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ShortCourseDto>> ListWorkflowsByVersion(int versionId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ShortCourseDto>>>(Path + "ListWorkflowsByVersion?versionId=" + versionId, false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductVersionAndCourseDto> GetProductCourse(int productId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductVersionAndCourseDto>>(Path + "GetProductCourse?productId=" + productId, false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductVersionAndCourseDto> GetProductVersionCourse(int productId, int versionId)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductVersionAndCourseDto>>(Path + "GetProductVersionCourse?productId=" + productId + "&versionId=" + versionId, false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>> GetVersionsAdmin(int productId, bool? onlyWithCourse = null)
		{
			// When onlyWithCourse is null the key is still sent with an empty value, for example
			// "GetVersionsAdmin?productId=3&onlyWithCourse=".
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>>>(Path + "GetVersionsAdmin?productId=" + productId + "&onlyWithCourse=" + onlyWithCourse);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>> GetVersions(int productId, bool? onlyWithCourse = null)
		{
			// This matches GetVersionsAdmin except for the endpoint name and the false argument.
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>>>(Path + "GetVersions?productId=" + productId + "&onlyWithCourse=" + onlyWithCourse, false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>> GetVersionByProductIds(long[] body)
		{
			// The ids travel as the request body rather than the query string, so the URL length
			// does not depend on how many ids are passed. False is passed as the third argument to
			// Client.Post.
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductVersionDto>>>(Path + "GetVersionByProductIds", body, false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductDto> GetWithLanguage(int id, string languageCode)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductDto>>(Path + "GetWithLanguage?id=" + id + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode?.ToString()), false);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductDto>> Upsert(GalnoRel.Dto.ProductDto[] body)
		{
			// The whole array is sent in one request, and the products come back from the response
			// Result.
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductDto>>>(Path + "Upsert", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task Delete(GalnoRel.Dto.ProductDto[] body)
		{
			// This overload of Client.Delete sends the products as a body. DeleteByIds below puts
			// a single id in the query instead.
			await Client.Delete(Path + "Delete", body);
		}
      
		public async System.Threading.Tasks.Task DeleteByIds(int? id = null)
		{
			// A null id gives "DeleteByIds?id=" with nothing after the equals sign.
			await Client.Delete(Path + "DeleteByIds?id=" + id);
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductSiteDto>> ListSites(int productId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The productId goes in the route string, and the paging and query arguments are
			// passed to Client.Get separately.
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductSiteDto>>(Path + "ListSites?productId=" + productId, true, select, filter, orderBy, skip, top);
		}
      
		public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductSiteDto>> UpdateSites(GalnoRel.Dto.UpdateProductSitesDto body)
		{
			var result = await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ProductSiteDto>>>(Path + "UpdateSites", body);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.ProductDto> Get(int id)
		{
			var result = await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ProductDto>>(Path + "Get?id=" + id);
			return result.Result;
		}
      
		public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// There is no query string on this route, so any select, filter, order or paging
			// values reach the request only through Client.Get.
			return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ProductDto>>(Path + "List", true, select, filter, orderBy, skip, top);
		}
	}
}
