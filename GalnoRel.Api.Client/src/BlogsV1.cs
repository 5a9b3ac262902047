using System;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
        public class BlogsV1
        {
            private readonly Client Client;

            private readonly string Path;

            public BlogsV1(Client client)
            {
                this.Client = client ?? throw new ArgumentNullException(nameof(client));
                Path = "/V1/Blogs/";
            }

            
        /// <param name="url"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<BlogDto> GetBlogByUrl(string url)
        {
            var result = await this.Client.Get<BaseResponse<BlogDto>>(Path + $"GetBlogByUrl?url=" + $"{WebUtility.UrlEncode($"{url}")}", false);
            return result.Result;
        }
        
        /// <param name="blogId"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<string>> GetRecentTagsByBlogId(int  blogId)
        {
            var result = await this.Client.Get<BaseResponse<IEnumerable<string>>>(Path + $"GetRecentTagsByBlogId?blogId=" + $"{blogId}", false);
            return result.Result;
        }
        
        /// <param name="blogId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogArticleAdminDto>> ListArticlesByBlogAdmin(int blogId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleAdminDto>>(Path + $"ListArticlesByBlogAdmin?blogId=" + $"{blogId}", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="blogId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogRoleDto>> ListRoles(int blogId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogRoleDto>>(Path + $"ListRoles?blogId=" + $"{blogId}", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<BlogRoleDto>> UpdateRoles(UpdateBlogRolesDto body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<BlogRoleDto>>>(Path + $"UpdateRoles", body, true);
            return result.Result;
        }
        
        /// <param name="id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<BlogDto> Get(int  id)
        {
            var result = await this.Client.Get<BaseResponse<BlogDto>>(Path + $"Get?id=" + $"{id}", true);
            return result.Result;
        }
        
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogDto>>(Path + $"List", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<BlogDto>> Upsert(BlogDto[] body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<BlogDto>>>(Path + $"Upsert", body, true);
            return result.Result;
        }
        
        /// <param name="id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task DeleteByIds(int? id=null)
        {
            await this.Client.Delete(Path + $"DeleteByIds?id=" + $"{id}", true);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task Delete(BlogDto[] body)
        {
            await this.Client.Delete(Path + $"Delete", body, true);
            
        }
        }
}
