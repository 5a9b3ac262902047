using System;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
        public class BlogArticlesV1
        {
            private readonly Client Client;

            private readonly string Path;

            public BlogArticlesV1(Client client)
            {
                this.Client = client ?? throw new ArgumentNullException(nameof(client));
                Path = "/V1/BlogArticles/";
            }

            
        /// <param name="Id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<SharepointFileDetailsDto> EditBody(int  Id)
        {
            var result = await this.Client.Get<BaseResponse<SharepointFileDetailsDto>>(Path + $"EditBody?Id=" + $"{Id}", true);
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
        public async Task<PageableResponse<BlogArticleDto>> ListByBlogId(int blogId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleDto>>(Path + $"ListByBlogId?blogId=" + $"{blogId}", false, select, filter, orderBy, skip, top);
        }
        
        /// <param name="blogId"></param>
        /// <param name="tag"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogArticleDto>> ListByBlogIdAndTag(int blogId, string tag, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleDto>>(Path + $"ListByBlogIdAndTag?blogId=" + $"{blogId}" + "&tag=" + WebUtility.UrlEncode($"{tag}"), false, select, filter, orderBy, skip, top);
        }
        
        /// <param name="articleId"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<BlogArticleDto> GetArticlePublic(int  articleId)
        {
            var result = await this.Client.Get<BaseResponse<BlogArticleDto>>(Path + $"GetArticlePublic?articleId=" + $"{articleId}", false);
            return result.Result;
        }
        
        /// <param name="articleId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogArticleWorkflowRoleDto>> ListAssignees(int articleId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleWorkflowRoleDto>>(Path + $"ListAssignees?articleId=" + $"{articleId}", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="articleId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogArticleCourseDto>> ListCourses(int articleId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleCourseDto>>(Path + $"ListCourses?articleId=" + $"{articleId}", false, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<BlogArticleCourseDto>> UpdateCourses(UpdateBlogArticleCoursesDto body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<BlogArticleCourseDto>>>(Path + $"UpdateCourses", body, true);
            return result.Result;
        }
        
        /// <param name="articleId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogArticleLessonDto>> ListLessons(int articleId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleLessonDto>>(Path + $"ListLessons?articleId=" + $"{articleId}", false, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<BlogArticleLessonDto>> UpdateLessons(UpdateBlogArticleLessonsDto body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<BlogArticleLessonDto>>>(Path + $"UpdateLessons", body, true);
            return result.Result;
        }
        
        /// <param name="articleId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<BlogArticleLinkDto>> ListLinks(int articleId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleLinkDto>>(Path + $"ListLinks?articleId=" + $"{articleId}", false, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<BlogArticleLinkDto>> UpdateLinks(UpdateBlogArticleLinksDto body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<BlogArticleLinkDto>>>(Path + $"UpdateLinks", body, true);
            return result.Result;
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task UpdateAssignees(UpdateArticleWorkflowAssigneesDto body)
        {
            await this.Client.Post(Path + $"UpdateAssignees", body, true);
            
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task UpdateWorkflowTask(UpdateWorkflowTaskDto body)
        {
            await this.Client.Put(Path + $"UpdateWorkflowTask", body, true);
            
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task UpdateWorkflowStep(UpdateWorkflowStepDto body)
        {
            await this.Client.Put(Path + $"UpdateWorkflowStep", body, true);
            
        }
        
        /// <param name="articleId"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<WorkflowStatusInfoDto> GetWorkflowStatus(int  articleId)
        {
            var result = await this.Client.Get<BaseResponse<WorkflowStatusInfoDto>>(Path + $"GetWorkflowStatus?articleId=" + $"{articleId}", true);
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
        public async Task<IEnumerable<BlogArticleAdminDto>> Upsert(BlogArticleAdminDto[] body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<BlogArticleAdminDto>>>(Path + $"Upsert", body, true);
            return result.Result;
        }

        /// <param name="id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<BlogArticleAdminDto> Get(int  id)
        {
            var result = await this.Client.Get<BaseResponse<BlogArticleAdminDto>>(Path + $"Get?id=" + $"{id}", true);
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
        public async Task<PageableResponse<BlogArticleAdminDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<BlogArticleAdminDto>>(Path + $"List", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task Delete(BlogArticleAdminDto[] body)
        {
            await this.Client.Delete(Path + $"Delete", body, true);
            
        }
        }
}
