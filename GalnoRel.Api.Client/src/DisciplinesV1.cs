using GalnoRel.Dto;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalnoRel.Api.Client.Classes
{
    public class DisciplinesV1
    {
        private readonly Client Client;
        private readonly string Path;

        public DisciplinesV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException(nameof(client));
            Path = "/V1/Disciplines/";
        }

        /// <summary>
        /// Lists disciplines
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DisciplineDto>> AdminList(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DisciplineDto>>(Path + "AdminList", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Recalculates the user discipline earned states
        /// </summary>
        /// <param name="disciplineId"></param>
        public async Task RecalculateEarnedDiscipline(int? disciplineId = null)
        {
            await Client.Post(Path + "RecalculateEarnedDiscipline?" + "disciplineId=" + disciplineId, null, true);
        }

        /// <summary>
        /// Delete discipline 
        /// </summary>
        /// <param name="body">Deletes a set of disciplines</param>
        public async Task Delete(DisciplineDto[] body)
        {
            await Client.Delete(Path + "Delete", body, true);
        }

        /// <summary>
        /// Deletes a discipline by identifier
        /// </summary>
        /// <param name="Id">Discipline identifier</param>
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete(Path + "DeleteByIds?" + "id=" + id, true);
        }

        /// <summary>
        /// Gets a discipline by identifier
        /// </summary>
        /// <param name="Id">Discipline identifier</param>
        public async Task<DisciplineDto> Get(int id)
        {
            return (await Client.Get<BaseResponse<DisciplineDto>>(Path + "Get?" + "id=" + id, true)).Result;
        }

        /// <summary>
        /// Gets the tenant's discipline (that the owned user has access to), by identifier
        /// regardless of published/unpublished
        /// </summary>
        /// <param name="Id">Discipline identifier</param>
        public async Task<DisciplineDto> GetOwned(int id)
        {
            return (await Client.Get<BaseResponse<DisciplineDto>>(Path + "GetOwned?" + "id=" + id, true)).Result;
        }

        /// <summary>
        /// Lists disciplines (that are published, and the user has access to)
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DisciplineWithProductsDto>> ListOwned(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DisciplineWithProductsDto>>(Path + "ListOwned", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Upsert discipline 
        /// </summary>
        /// <param name="body">Upsert a set of disciplines</param>
        public async Task<IEnumerable<DisciplineDto>> Upsert(DisciplineDto[] body)
        {
            return (await Client.Post<BaseResponse<IEnumerable<DisciplineDto>>>(Path + "Upsert", body, true)).Result;
        }

        /// <summary>
        /// Lists disciplines (with ImageResources only. Used for Web, if user is logged out)
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DisciplineDto>> ListWithDisplayImages(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DisciplineDto>>(Path + "ListWithDisplayImages", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Lists disciplines (with linked products)
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DisciplineWithProductsDto>> ListWithProducts(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DisciplineWithProductsDto>>(Path + "ListWithProducts", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Gets medallions available by discipline identifier
        /// </summary>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<IEnumerable<MedallionDto>> ListMedallions(int disciplineId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<MedallionDto>>>(Path + "ListMedallions?" + "disciplineId=" + disciplineId, true)).Result;
        }

        /// <summary>
        /// Updates medallions associated with discipline
        /// </summary>
        /// <param name="body">Update discipline medallion</param>
        public async Task UpdateMedallions(UpdateDisciplineMedallionsDto body)
        {
            await Client.Post(Path + "UpdateMedallions", body, true);
        }

        /// <summary>
        /// Gets organizations
        /// </summary>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<IEnumerable<DisciplineAssignedOrganizationsDto>> ListOrganizations(int disciplineId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<DisciplineAssignedOrganizationsDto>>>(Path + "ListOrganizations?" + "disciplineId=" + disciplineId, true)).Result;
        }

        /// <summary>
        /// Updates Organizations associated with discipline
        /// </summary>
        /// <param name="body">Upates organizations</param>
        public async Task UpdateOrganizations(UpdateDisciplineOrganizationsDto body)
        {
            await Client.Post(Path + "UpdateOrganizations", body, true);
        }

        /// <summary>
        /// Adds a disciplines product resource
        /// </summary>
        /// <param name="body">Resource Dto</param>
        public async Task<CreatedResourceDto> AddImageResource(AddResourceDto body)
        {
            return (await Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddImageResource", body, true)).Result;
        }

        /// <summary>
        /// Deletes a disciplines product resource
        /// </summary>
        /// <param name="body">Product Resource Dto</param>
        public async Task RemoveImageResource(RemoveResourceDto body)
        {
            await Client.Post(Path + "RemoveImageResource", body, true);
        }

        /// <summary>
        /// Lists all products associated with discipline
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<PageableResponse<DisciplineProductDto>> ListProducts(int disciplineId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DisciplineProductDto>>(Path + "ListProducts?" + "disciplineId=" + disciplineId, true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Updates products associated with discipline
        /// </summary>
        /// <param name="body">Update discipline product</param>
        public async Task<IEnumerable<DisciplineProductDto>> UpdateProducts(UpdateDisciplineProductDto body)
        {
            return (await Client.Post<BaseResponse<IEnumerable<DisciplineProductDto>>>(Path + "UpdateProducts", body, true)).Result;
        }

        /// <summary>
        /// Gets the Achievement Assessment for a specific user and discipline
        /// The highest achievement level that the user has earned for that discipline, or none if the user hasn’t earned any medallions for that discipline.
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<int> GetAchievementAssessment(int userId, int disciplineId)
        {
            return (await Client.Get<BaseResponse<int>>(Path + "GetAchievementAssessment?" + "userId=" + userId + "&" + "disciplineId=" + disciplineId, true)).Result;
        }

        /// <summary>
        /// Gets a users discipline Learning Path
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<DisciplineLearningPathDto> GetLearningPath(int userId, int disciplineId)
        {
            return (await Client.Get<BaseResponse<DisciplineLearningPathDto>>(Path + "GetLearningPath?" + "userId=" + userId + "&" + "disciplineId=" + disciplineId, true)).Result;
        }

        /// <summary>
        /// Gets a users discipline certificate information
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<UserDisciplineLearningPathDto> GetCertificateInfo(int userId, int disciplineId)
        {
            return (await Client.Get<BaseResponse<UserDisciplineLearningPathDto>>(Path + "GetCertificateInfo?" + "userId=" + userId + "&" + "disciplineId=" + disciplineId, false)).Result;
        }

        /// <summary>
        /// Upsert a set of PublicVideos
        /// </summary>
        /// <param name="body">Updates public videos discipline dto</param>
        public async Task<IEnumerable<PublicVideoDisciplineDto>> UpsertPublicVideos(UpdateDisciplinePublicVideosDto body)
        {
            return (await Client.Post<BaseResponse<IEnumerable<PublicVideoDisciplineDto>>>(Path + "UpsertPublicVideos", body, true)).Result;
        }

        /// <summary>
        /// Gets available translations for discipline
        /// </summary>
        /// <param name="disciplineId">Discipline identifier</param>
        public async Task<IEnumerable<string>> GetTranslations(int disciplineId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<string>>>(Path + "GetTranslations?" + "disciplineId=" + disciplineId, true)).Result;
        }

        /// <summary>
        /// Gets a discipline translation
        /// </summary>
        /// <param name="disciplineId">Discipline identifier</param>
        /// <param name="languageCode">Language code, ISO 639-1. eg: en, nl, fr, de, etc</param>
        public async Task<DisciplineTranslationDto> GetTranslation(int disciplineId, string languageCode)
        {
            return (await Client.Get<BaseResponse<DisciplineTranslationDto>>(Path + "GetTranslation?" + "disciplineId=" + disciplineId + "&" + "languageCode=" + WebUtility.UrlEncode((languageCode != null ? languageCode.ToString() : "")), true)).Result;
        }

        /// <summary>
        /// Updates a discipline translation
        /// </summary>
        /// <param name="body">Discipline translation Dto</param>
        public async Task UpdateTranslation(DisciplineTranslationDto body)
        {
            await Client.Put(Path + "UpdateTranslation", body, true);
        }
        /// <summary>
        /// Deletes a discipline translation
        /// </summary>
        /// <param name="disciplineId">Discipline identifier</param>
        /// <param name="languageCode">Language code, ISO 639-1. eg: en, nl, fr, de, etc</param>
        public async Task DeleteTranslation(int? disciplineId = null, string languageCode = null)
        {
            await Client.Delete(Path + "DeleteTranslation?" + "disciplineId=" + disciplineId + "&" + "languageCode=" + WebUtility.UrlEncode((languageCode != null ? languageCode.ToString() : "")), true);
        }

        /// <summary>
        /// Lists disciplines
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DisciplineDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DisciplineDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    }
}
