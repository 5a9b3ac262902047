using System.Linq;
using System.Threading.Tasks;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
    /// <summary>
    /// Provides methods for working with Api.
    /// </summary>
    public class JobsV1
    {
        private readonly Client Client;
        private readonly string Path;

        public JobsV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException(nameof(client));
            Path = "/V1/Jobs/";
        }

        /// <summary>
        /// Gets job by id
        /// </summary>
        public async Task<JobDto> Get(int id)
        {
            return (await Client.Get<BaseResponse<JobDto>>(Path + "Get?id=" + id)).Result;
        }

        /// <summary>
        /// List all Products with Versions which doesn't have a relation for jobId
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<ProductVersionDto>> ListAvailableProductsAndVersions(int jobId)
        {
            return (await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<ProductVersionDto>>>(Path + "ListAvailableProductsAndVersions?jobId=" + jobId)).Result;
        }

        /// <summary>
        /// Insert or update the job
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<JobDto>> Upsert(JobDto[] body)
        {
            return (await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<JobDto>>>(Path + "Upsert", body, true)).Result;
        }

        /// <summary>
        /// Get the learning path for the specified user and job
        /// </summary>
        public async Task<JobLearningPathDto> GetLearningPath(int userId, int jobId)
        {
            return (await Client.Get<BaseResponse<JobLearningPathDto>>(Path + "GetLearningPath?userId=" + userId + "&jobId=" + jobId)).Result;
        }

        /// <summary>
        /// List all Jobs with their associated disciplines
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<JobWithDisciplineIdsDto>> ListJobsWithDisciplineIds()
        {
            return (await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<JobWithDisciplineIdsDto>>>(Path + "ListJobsWithDisciplineIds")).Result;
        }

        /// <summary>
        /// List all Jobs with their associated product names and versions
        /// </summary>
        /// <param name="select">OData format expression: Reduces the properties returned on JobsWithProducts, comma separated</param>
        /// <param name="filter">OData format expression: Returns the JobsWithProducts records that match this expression</param>
        /// <param name="orderBy">OData format expression: Sets the sortby clause in dto results, comma separated</param>
        /// <param name="skip">OData format expression: Skip this many pages</param>
        /// <param name="top">OData format expression: Limit to this many pages</param>
        public async Task<PageableResponse<JobWithProductsDto>> ListJobsWithProducts(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<JobWithProductsDto>>(
                Path + "ListJobsWithProducts", true, select, filter, orderBy, skip, top, false, null);
        }

        /// <summary>
        /// List Products Including non-Product relations for a list of jobIds and languageCode
        /// </summary>
        /// <param name="select">OData format expression: Reduces the properties returned on JobProduct, comma separated</param>
        /// <param name="filter">OData format expression: Returns the JobProduct records that match this expression</param>
        /// <param name="orderBy">OData format expression: Sets the sortby clause in dto results, comma separated</param>
        /// <param name="skip">OData format expression: Skip this many pages</param>
        /// <param name="top">OData format expression: Limit to this many pages</param>
        public async Task<PageableResponse<JobProductDto>> ListProducts(System.Collections.Generic.IEnumerable<long[]> jobIds, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<JobProductDto>>(
                Path + "ListProducts?" + string.Join("&", jobIds.SelectMany(p => p).Select(id => "jobIds=" + id)), true, select, filter, orderBy, skip, top, false, null);
        }

        /// <summary>
        /// Update the Products including non-Product relations of a Job
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<DisciplineProductDto>> UpdateProducts(UpdateJobProductDto body)
        {
            return (await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<DisciplineProductDto>>>(Path + "UpdateProducts", body, true)).Result;
        }

        /// <summary>
        /// List all the organizations currently assigned to the job
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<JobAssignedOrganizationsDto>> ListOrganizations(int jobId)
        {
            return (await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<JobAssignedOrganizationsDto>>>(Path + "ListOrganizations?jobId=" + jobId)).Result;
        }

        /// <summary>
        /// Updates list of organizations (reassigns) for this job
        /// </summary>
        public async Task UpdateOrganizations(UpdateJobOrganizationsDto body)
        {
            await Client.Post(Path + "UpdateOrganizations", body, true);
        }

        /// <summary>
        /// Delete jobs with rows
        /// </summary>
        public async Task Delete(JobDto[] body)
        {
            await Client.Delete(Path + "Delete", body, true);
        }

        /// <summary>
        /// Remove Job by Id
        /// </summary>
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete(Path + "DeleteByIds?id=" + id, true);
        }

        /// <summary>
        /// List Jobs for logged in admins
        /// </summary>
        /// <param name="select">OData format expression: Reduces the properties returned on jobs, comma separated</param>
        /// <param name="filter">OData format expression: Returns the jobs records that match this expression</param>
        /// <param name="orderBy">OData format expression: Sets the sortby clause in dto results, comma separated</param>
        /// <param name="skip">OData format expression: Skip this many pages</param>
        /// <param name="top">OData format expression: Limit to this many pages</param>
        public async Task<PageableResponse<JobDto>> AdminList(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<JobDto>>(
                Path + "AdminList", true, select, filter, orderBy, skip, top, false, null);
        }

        /// <summary>
        /// List all the disciplines currently assigned to the job
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<DisciplineDto>> ListDisciplines(int jobId)
        {
            return (await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<DisciplineDto>>>(Path + "ListDisciplines?jobId=" + jobId)).Result;
        }

        /// <summary>
        /// Updates list of disciplines (reassigns) for this job
        /// </summary>
        public async Task UpdateDisciplines(UpdateJobDisciplinesDto body)
        {
            await Client.Post(Path + "UpdateDisciplines", body, true);
        }

        /// <summary>
        /// Inserts the public videos into table and deletes/preservesnon-existent ones.
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<PublicVideoJobDto>> UpsertPublicVideos(UpdateJobPublicVideosDto body)
        {
            return (await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<PublicVideoJobDto>>>(Path + "UpsertPublicVideos", body, true)).Result;
        }

        /// <summary>
        /// Recalculates UserEarnedJobs for specified Job and it's children so that newly added resources are summed up
        /// </summary>
        public async Task RecalculateEarnedJob(int? jobId = null)
        {
            await Client.Post(Path + "RecalculateEarnedJob?jobId=" + jobId, null, true);
        }

        /// <summary>
        /// Add image for the specified job.
        /// </summary>
        public async Task<CreatedResourceDto> AddImageResource(AddResourceDto body)
        {
            return (await Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddImageResource", body, true)).Result;
        }

        /// <summary>
        /// Remove image from the specified job.
        /// </summary>
        public async Task RemoveImageResource(RemoveResourceDto body)
        {
            await Client.Post(Path + "RemoveImageResource", body, true);
        }

        /// <summary>
        /// Get achievement assessment for the job
        /// </summary>
        public async Task<int> GetAchievementAssessment(int userId, int jobId)
        {
            return (await Client.Get<BaseResponse<int>>(Path + "GetAchievementAssessment?userId=" + userId + "&jobId=" + jobId)).Result;
        }

        /// <summary>
        /// Gets all languages of the course
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<string>> GetTranslations(int jobId)
        {
            return (await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<string>>>(Path + "GetTranslations?jobId=" + jobId)).Result;
        }

        /// <summary>
        /// Gets courses translations
        /// </summary>
        public async Task<JobTranslationDto> GetTranslation(int jobId, string languageCode)
        {
            return (await Client.Get<BaseResponse<JobTranslationDto>>(Path + "GetTranslation?jobId=" + jobId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode))).Result;
        }

        /// <summary>
        /// Updates or creates course's translation
        /// </summary>
        public async Task UpdateTranslation(JobTranslationDto body)
        {
            await Client.Put(Path + "UpdateTranslation", body, true);
        }

        /// <summary>
        /// Deletes translation
        /// </summary>
        public async Task DeleteTranslation(int? jobId = null, string languageCode = null)
        {
            await Client.Delete(Path + "DeleteTranslation?jobId=" + jobId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode), true);
        }

        /// <summary>
        /// List Jobs
        /// </summary>
        /// <param name="select">OData format expression: Reduces the properties returned on jobs, comma separated</param>
        /// <param name="filter">OData format expression: Returns the jobs records that match this expression</param>
        /// <param name="orderBy">OData format expression: Sets the sortby clause in dto results, comma separated</param>
        /// <param name="skip">OData format expression: Skip this many pages</param>
        /// <param name="top">OData format expression: Limit to this many pages</param>
        public async Task<PageableResponse<JobDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<JobDto>>(
                Path + "List", true, select, filter, orderBy, skip, top, false, null);
        }
    }
}
