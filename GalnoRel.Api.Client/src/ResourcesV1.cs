/*
 * Wraps the resource endpoints under /V1/Resources/ as async methods over a shared Client, with
 * one method per endpoint. Each method builds a relative URL by adding an endpoint name and a
 * hand-built query string to the fixed Path. It then sends that URL through Client.Get,
 * Client.Post or Client.Delete, along with a boolean flag. Calls that return data read a
 * BaseResponse<T> and hand back only its Result, except List, which returns the whole
 * PageableResponse. The class holds no state beyond the client and the path, so its calls need no
 * particular order.
 */
namespace GalnoRel.Api.Client.Classes
{
    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    public class ResourcesV1 
    {
        /// <summary>
        /// Shared transport for every call here; it is set once in the constructor, which refuses
        /// null, so it is never null afterwards.
        /// </summary>
        private readonly Client Client;

        /// <summary>
        /// Prefix for every request URL; its trailing slash lets each method add the endpoint name
        /// directly, so Path + "Get?id=7" gives "/V1/Resources/Get?id=7".
        /// </summary>
        private readonly string Path;

        public ResourcesV1(Client client)
        {
            // Fails at construction on a null client, so no endpoint method can later dereference
            // a null Client.
            Client = client ?? throw new System.ArgumentNullException("client");
            
            Path = "/V1/Resources/";
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ResourceDto>> GetResourcesByParentAndType(int parentId, GalnoRel.Dto.Enums.ContentItemTypes parentType, GalnoRel.Dto.Enums.ResourceTypes resourceType)
        {
            // Integers and enums go into the query without encoding, and an enum adds its ToString
            // form, normally the member name. With parentId 5, for example, the URL reads
            // "...GetResourcesByParentAndType?parentId=5&parentType=" followed by the two enum
            // names.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ResourceDto>>>(Path + "GetResourcesByParentAndType?parentId=" + parentId + "&parentType=" + parentType + "&resourceType=" + resourceType, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task DeleteCaption(int? captionId = null)
        {
            // A null captionId concatenates as an empty string, so the request is
            // "DeleteCaption?captionId=" with no value, not a URL without the parameter.
            await Client.Delete(Path + "DeleteCaption?captionId=" + captionId, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task DeleteVideo(int? videoId = null, int? lessonId = null)
        {
            // Either id may be null, and each null leaves its own parameter empty: videoId 3 with
            // lessonId null gives "DeleteVideo?videoId=3&lessonId=".
            await Client.Delete(Path + "DeleteVideo?videoId=" + videoId + "&lessonId=" + lessonId, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task QueueCreateVideoFromResources(GalnoRel.Dto.CreateVideoFromResourcesDto body)
        {
            // The body is passed to Client.Post as given, and nothing is returned, so the awaited
            // task is the caller's only signal.
            await Client.Post(Path + "QueueCreateVideoFromResources", body, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.CaptionDto>> AddCaptionsToVideo(GalnoRel.Dto.AddCaptionsToVideoDto body)
        {
            return (await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.CaptionDto>>>(Path + "AddCaptionsToVideo", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ResourceWithParentDto>> ListWithParents(GalnoRel.Dto.Enums.ContentItemTypes? itemType = null)
        {
            // With no itemType the request ends in "itemType=" with an empty value; otherwise the
            // enum's name is added.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ResourceWithParentDto>>>(Path + "ListWithParents?itemType=" + itemType, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task CreateCaptionsFromScript(GalnoRel.Dto.CreateCaptionsFromScriptDto body)
        {
            await Client.Post(Path + "CreateCaptionsFromScript", body, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.ResourceDto> AddLink(GalnoRel.Dto.AddLinkDto body)
        {
            return (await Client.Post<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ResourceDto>>(Path + "AddLink", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.CaptionWithUrlDto>> GetVideoCaptions(int videoId, string preferedLanguage = null)
        {
            // The language string is URL-encoded so that reserved characters cannot break the
            // query, and null becomes an empty value. WebUtility.UrlEncode turns a space into '+'
            // and '&' into %26, so "en US" is sent as "en+US".
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.CaptionWithUrlDto>>>(Path + "GetVideoCaptions?videoId=" + videoId + "&preferedLanguage=" + (preferedLanguage == null ? "" : System.Net.WebUtility.UrlEncode(preferedLanguage)), true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<string> GetVideoPermissions(int videoId)
        {
            // Returns the string inside the BaseResponse Result as it is, without parsing it.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<string>>(Path + "GetVideoPermissions?videoId=" + videoId, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<string> RequestResourceAccessToken(int resourceId, bool requireWrite)
        {
            // A bool concatenates as "True" or "False", so requireWrite true sends
            // "requireWrite=True".
            return (await Client.Get<GalnoRel.Dto.BaseResponse<string>>(Path + "RequestResourceAccessToken?resourceId=" + resourceId + "&requireWrite=" + requireWrite, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task VideoPublic(int videoId)
        {
            // Passes false as Client's flag, as do VideoPlayback, VideoCaptions, GetResourceUrl,
            // GetVideoTokenUrl and VideoToken. The response is awaited and then discarded.
            await Client.Get<System.Threading.Tasks.Task>(Path + "VideoPublic?videoId=" + videoId, false);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task video(int videoId)
        {
            // Unlike VideoPublic just above, this passes true as the flag; the endpoint segment is
            // sent in lowercase exactly as written.
            await Client.Get<System.Threading.Tasks.Task>(Path + "video?videoId=" + videoId, true);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task VideoPlayback(int videoId, string playbackUrl, string armoredAuthToken = null)
        {
            // playbackUrl is encoded before it is embedded, so its own '?', '&' and '/' cannot
            // split this query. armoredAuthToken is optional and is sent as an empty value when
            // null.
            await Client.Get<System.Threading.Tasks.Task>(Path + "VideoPlayback?videoId=" + videoId + "&playbackUrl=" + (playbackUrl == null ? "" : System.Net.WebUtility.UrlEncode(playbackUrl)) + "&armoredAuthToken=" + (armoredAuthToken == null ? "" : System.Net.WebUtility.UrlEncode(armoredAuthToken)), false);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task VideoCaptions(int videoId, string languageCode)
        {
            await Client.Get<System.Threading.Tasks.Task>(Path + "VideoCaptions?videoId=" + videoId + "&languageCode=" + (languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode)), false);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.StaccatoVideoTokenResponseDto> GetResourceUrl(int resourceId, string secret)
        {
            // Unlike GetVideoTokenUrl below, this call unwraps the token response from
            // BaseResponse and returns it.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.StaccatoVideoTokenResponseDto>>(Path + "GetResourceUrl?resourceId=" + resourceId + "&secret=" + (secret == null ? "" : System.Net.WebUtility.UrlEncode(secret)), false)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task GetVideoTokenUrl(int lessonId, string secret)
        {
            await Client.Get<System.Threading.Tasks.Task>(Path + "GetVideoTokenUrl?lessonId=" + lessonId + "&secret=" + (secret == null ? "" : System.Net.WebUtility.UrlEncode(secret)), false);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task VideoToken(int videoId, string armoredAuthToken)
        {
            await Client.Get<System.Threading.Tasks.Task>(Path + "VideoToken?videoId=" + videoId + "&armoredAuthToken=" + (armoredAuthToken == null ? "" : System.Net.WebUtility.UrlEncode(armoredAuthToken)), false);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.ResourceDto> Get(int id)
        {
            // Only the Result of the BaseResponse wrapper reaches the caller; the wrapper itself
            // is dropped.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ResourceDto>>(Path + "Get?id=" + id, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ResourceDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The query options go to Client.Get as separate arguments rather than being joined
            // into the URL here. The PageableResponse is returned whole, so callers keep its
            // paging data.
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.ResourceDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ResourceDto>> Upsert(GalnoRel.Dto.ResourceDto[] body)
        {
            // The whole array goes in one POST body, and the records that come back are read from
            // Result.
            return (await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.ResourceDto>>>(Path + "Upsert", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task DeleteByIds(int? id = null)
        {
            // Takes one nullable id; null sends "DeleteByIds?id=" with no value.
            await Client.Delete(Path + "DeleteByIds?id=" + id, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task Delete(GalnoRel.Dto.ResourceDto[] body)
        {
            // Passes the array itself as a body to Client.Delete, unlike DeleteByIds, which puts a
            // single id in the query.
            await Client.Delete(Path + "Delete", body, true);
        
        }
    }
    #pragma warning restore 108
    #pragma warning restore 114
}
