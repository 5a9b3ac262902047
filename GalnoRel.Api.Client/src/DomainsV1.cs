using GalnoRel.Dto;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalnoRel.Api.Client.Classes
{
    public class DomainsV1
    {
        private readonly Client Client;
        private readonly string Path;

        public DomainsV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException(nameof(client));
            Path = "/V1/Domains/";
        }

        /// <summary>
        /// Updates AuthMethods Enabled flags
        /// </summary>
        /// <param name="body">List of Auth Methods</param>
        public async Task<IEnumerable<AuthMethodAdminDto>> UpdateAuthMethods(UpdateAuthMethodsDto body)
        {
            return (await Client.Post<BaseResponse<IEnumerable<AuthMethodAdminDto>>>(Path + "UpdateAuthMethods", body, true)).Result;
        }

        /// <summary>
        /// Deletes a domain by identifier
        /// </summary>
        /// <param name="Id">Domain identifier</param>
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete(Path + "DeleteByIds?" + "id=" + id, true);
        }

        /// <summary>
        /// Upload a new domain stylesheet
        /// </summary>
        /// <param name="body">Update domain stylesheet dto</param>
        public async Task UploadStyleSheet(UploadDomainStyleSheetDto body)
        {
            await Client.Put(Path + "UploadStyleSheet", body, true);
        }

        /// <summary>
        /// Gets the resource stylesheet, otherwise returns the fallback
        /// </summary>
        /// <param name="domainId">Specific domain</param>
        /// <param name="fallbackUrl">Fallback stylesheet (local css path)</param>
        public async Task<string> GetStyleSheet(int domainId, string fallbackUrl)
        {
            return (await Client.Get<BaseResponse<string>>(Path + "GetStyleSheet?" + "domainId=" + domainId + "&" + "fallbackUrl=" + WebUtility.UrlEncode((fallbackUrl != null ? fallbackUrl.ToString() : "")), true)).Result;
        }

        /// <summary>
        /// Lists all Domains
        /// </summary>
        /// <param name="organizationId">organization identifier</param>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DomainDto>> ListDomainsByOrganizationId(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DomainDto>>(Path + "ListDomainsByOrganizationId?" + "organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Gets the organization site url by email address
        ///  - returns the organization if there is a AD DomainName match
        ///  OR
        ///  - returns the organziation that has the specific contactDetailsPropertyFallback associated email address
        ///  - otherwise NULL
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        /// <param name="emailAddress">EmailAddress</param>
        public async Task<PageableResponse<DomainAndAuthMethodsDto>> GetDomainByEmailAddress(string emailAddress, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DomainAndAuthMethodsDto>>(Path + "GetDomainByEmailAddress?" + "emailAddress=" + WebUtility.UrlEncode((emailAddress != null ? emailAddress.ToString() : "")), false, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Gets a domain with associated authmethods by url
        /// This method is used by the website - to change the login page based on the website URL and data returned.
        /// </summary>
        /// <param name="siteUrl">Site Url</param>
        public async Task<DomainAndAuthMethodsDto> GetDomainWithAuthMethodsByUrl(string siteUrl)
        {
            return (await Client.Get<BaseResponse<DomainAndAuthMethodsDto>>(Path + "GetDomainWithAuthMethodsByUrl?" + "siteUrl=" + WebUtility.UrlEncode((siteUrl != null ? siteUrl.ToString() : "")), false)).Result;
        }

        /// <summary>
        /// Lists all authmethods enabled for a specific domain
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        /// <param name="domainId">Domain identifier</param>
        public async Task<PageableResponse<AuthMethodDto>> ListAuthMethodsByDomainId(int domainId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<AuthMethodDto>>(Path + "ListAuthMethodsByDomainId?" + "domainId=" + domainId, false, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Lists all authmethods enabled for a specific domain
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        /// <param name="domainId">Domain identifier</param>
        public async Task<PageableResponse<AuthMethodAdminDto>> ListAuthMethodsByDomainIdAdmin(int domainId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<AuthMethodAdminDto>>(Path + "ListAuthMethodsByDomainIdAdmin?" + "domainId=" + domainId, false, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Gets a domain by identifier
        /// </summary>
        /// <param name="Id">Domain identifier</param>
        public async Task<DomainDto> Get(int id)
        {
            return (await Client.Get<BaseResponse<DomainDto>>(Path + "Get?" + "id=" + id, true)).Result;
        }

        /// <summary>
        /// Lists all Domains
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DomainDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DomainDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Updates/Creates a domain dto
        /// </summary>
        /// <param name="body">Updates/Creates a domain dto</param>
        public async Task<IEnumerable<DomainDto>> Upsert(DomainDto[] body)
        {
            return (await Client.Post<BaseResponse<IEnumerable<DomainDto>>>(Path + "Upsert", body, true)).Result;
        }

        /// <summary>
        /// Deletes a domain dto
        /// </summary>
        /// <param name="body">Deletes a domain dto</param>
        public async Task Delete(DomainDto[] body)
        {
            await Client.Delete(Path + "Delete", body, true);
        }
    }
}
