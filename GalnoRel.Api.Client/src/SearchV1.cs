/*
 * Wraps the search endpoints under /V1/Search/ on a shared Client. Each method builds a GET query
 * from a phrase, optional filters and a result count, and returns the unwrapped BaseResponse
 * Result. Every string argument is URL-encoded, with null sent as an empty value, while integers
 * are added raw. All calls pass false to Client.Get except SearchLessonsByProductCodes, which
 * passes true.
 */
namespace GalnoRel.Api.Client.Classes
{
    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    public class SearchV1 
    {
        private readonly Client Client;

        private readonly string Path;

        public SearchV1(Client client)
        {
            // Refuses a null client, so the search calls never dereference a null Client.
            Client = client ?? throw new System.ArgumentNullException("client");
            
            Path = "/V1/Search/";
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.QuickSearchResultDto>> QuickSearch(string searchPhrase, string languageCode = null, int? count = null)
        {
            // count is nullable, and null leaves "&count=" empty. For example, phrase "a b" with
            // no language or count sends "searchPhrase=a+b&languageCode=&count=".
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.QuickSearchResultDto>>>(Path + "QuickSearch?searchPhrase=" + (searchPhrase == null ? "" : System.Net.WebUtility.UrlEncode(searchPhrase)) + "&languageCode=" + (languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode)) + "&count=" + count, false)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.BlogArticleSearchResultDto>> SearchBlogArticles(int blogId, string searchPhrase, int count)
        {
            // Here count is a plain int, so the query always carries a number, such as "count=10".
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.BlogArticleSearchResultDto>>>(Path + "SearchBlogArticles?blogId=" + blogId + "&searchPhrase=" + (searchPhrase == null ? "" : System.Net.WebUtility.UrlEncode(searchPhrase)) + "&count=" + count, false)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.ContentSearchResponseDto> SearchLessons(string searchPhrase, string languageCode = null, int? count = null)
        {
            // Same query shape as QuickSearch, but the result is one response object rather than a
            // list.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ContentSearchResponseDto>>(Path + "SearchLessons?searchPhrase=" + (searchPhrase == null ? "" : System.Net.WebUtility.UrlEncode(searchPhrase)) + "&languageCode=" + (languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode)) + "&count=" + count, false)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ContentSearchResultsWithUserInfoDto>> SearchLessonsByProductCodes(string searchPhrase, string productVendorId, string versionVendorId, int count, string languageCode)
        {
            // All five parameters are required in the signature. The three vendor and language
            // strings are each encoded on their own, and a null among them still sends its key
            // with an empty value.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ContentSearchResultsWithUserInfoDto>>>(Path + "SearchLessonsByProductCodes?searchPhrase=" + (searchPhrase == null ? "" : System.Net.WebUtility.UrlEncode(searchPhrase)) + "&productVendorId=" + (productVendorId == null ? "" : System.Net.WebUtility.UrlEncode(productVendorId)) + "&versionVendorId=" + (versionVendorId == null ? "" : System.Net.WebUtility.UrlEncode(versionVendorId)) + "&count=" + count + "&languageCode=" + (languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode)), true)).Result;
        }
    }
    #pragma warning restore 108
    #pragma warning restore 114
}
