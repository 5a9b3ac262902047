/*
 * Wraps the lesson endpoints of an HTTP API as async methods, mostly one per endpoint. Each method
 * builds a relative URL from the fixed "/V1/Lessons/" prefix, an action name and any query
 * parameters, then hands it to the shared Client, which sends the request. Reads go through
 * Client.Get; writes go through Put, Post or Delete with the DTO as the body. Most methods expect
 * a BaseResponse<T> reply and return only its Result, while the paged list methods return the
 * PageableResponse as received. The only state is the client and the prefix, both fixed at
 * construction, so this class imposes no call order.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
    /// <summary>
    /// A thin layer over Client that adds no caching, retries or validation of its own, so any
    /// failure from the Client calls passes straight through to the caller.
    /// </summary>
    public class LessonsV1
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every request from this instance goes
        /// through the same Client.
        /// </summary>
        private readonly Client Client;
        /// <summary>
        /// Ends in a slash so that action names append directly, e.g. Path + "Get?id=" + 5 gives
        /// "/V1/Lessons/Get?id=5".
        /// </summary>
        private readonly string Path;

        public LessonsV1(Client client)
        {
            // Rejecting null here means a missing client fails at construction rather than inside
            // a later awaited request.
            Client = client ?? throw new ArgumentNullException("client");
            Path = "/V1/Lessons/";
        }

        public async Task UpdateWorkflowStep(UpdateWorkflowStepDto body)
        {
            // The update, approve and reject step methods send the same DTO type with the same
            // verb and differ only in the action name, so the URL alone tells the server which
            // transition is meant.
            await Client.Put(Path + "UpdateWorkflowStep", body); /* void method */
        }

        public async Task ApproveWorkflowStep(UpdateWorkflowStepDto body)
        {
            await Client.Put(Path + "ApproveWorkflowStep", body); /* void method */
        }

        public async Task RejectWorkflowStep(UpdateWorkflowStepDto body)
        {
            await Client.Put(Path + "RejectWorkflowStep", body); /* void method */
        }

        public async Task<WorkflowStatusInfoDto> GetWorkflowStatus(int lessonId)
        {
            // The int is appended as text, so lessonId 42 gives
            // "/V1/Lessons/GetWorkflowStatus?lessonId=42". The true flag is passed to Client.Get
            // unchanged. If Client.Get returns a null wrapper, reading Result throws a
            // NullReferenceException.
            var wrappedResult = await Client.Get<BaseResponse<WorkflowStatusInfoDto>>(Path + "GetWorkflowStatus?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task UpdateWorkflowTask(UpdateWorkflowTaskDto body)
        {
            // Workflow tasks use their own DTO but the same PUT pattern as the step methods, with
            // no reply read.
            await Client.Put(Path + "UpdateWorkflowTask", body); /* void method */
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonWorkflowAssigneesDto>> ListAssignees(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<LessonWorkflowAssigneesDto>>>(Path + "ListAssignees?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task UpdateAssignees(UpdateLessonWorkflowAssigneesDto body)
        {
            // Assignee changes go out as POST, whereas the workflow-step updates use PUT, so the
            // verb has to match the server route for each action.
            await Client.Post(Path + "UpdateAssignees", body); /* void method */
        }

        public async Task<SetLessonUserRatingResponseDto> SetCurrentUserRating(SetLessonUserRatingRequestDto body)
        {
            // Unlike the other PUT calls in this class, this one asks for a typed reply and
            // returns the unwrapped response DTO.
            var wrappedResult = await Client.Put<BaseResponse<SetLessonUserRatingResponseDto>>(Path + "SetCurrentUserRating", body);
            return wrappedResult.Result;
        }

        public async Task<LessonDto> Get(int id)
        {
            var wrappedResult = await Client.Get<BaseResponse<LessonDto>>(Path + "Get?id=" + id, true);
            return wrappedResult.Result;
        }

        public async Task<string> GetLessonScript(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<string>>(Path + "GetLessonScript?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<CourseNextAndPreviousLessonsDto> GetNextAndPreviousLessons(int lessonId, int courseId)
        {
            // The two query parameters are joined with "&", so lessonId 7 and courseId 3 give
            // "...?lessonId=7&courseId=3".
            var wrappedResult = await Client.Get<BaseResponse<CourseNextAndPreviousLessonsDto>>(Path + "GetNextAndPreviousLessons?lessonId=" + lessonId +"&courseId=" + courseId, true);
            return wrappedResult.Result;
        }

        public async Task<CourseNextAndPreviousLessonsDto> GetNextAndPreviousLessonsByGoal(int lessonId, int goalId)
        {
            // Passes false to Client.Get, where the course and playlist variants pass true, so
            // this call may behave differently depending on how Client.Get uses that flag.
            var wrappedResult = await Client.Get<BaseResponse<CourseNextAndPreviousLessonsDto>>(Path + "GetNextAndPreviousLessonsByGoal?lessonId=" + lessonId + "&goalId=" + goalId, false);
            return wrappedResult.Result;
        }

        public async Task<CourseNextAndPreviousLessonsDto> GetNextAndPreviousLessonsByPlaylist(int lessonId, int playListId)
        {
            var wrappedResult = await Client.Get<BaseResponse<CourseNextAndPreviousLessonsDto>>(Path + "GetNextAndPreviousLessonsByPlaylist?lessonId=" + lessonId +"&playListId=" + playListId, true);
            return wrappedResult.Result;
        }

        public async Task<PageableResponse<ShortContentDto>> GetLessonCoursesList(int lessonId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The select, filter, orderBy, skip and top options go to Client.Get untouched. That
            // call decides how they are added to the URL and what null means for each, and the
            // PageableResponse comes back whole rather than unwrapped.
            return await Client.Get<PageableResponse<ShortContentDto>>(Path + "GetLessonCoursesList?lessonId=" + lessonId , true, select, filter, orderBy, skip, top);
        }

        public async Task ForceReloadBody(int lessonId)
        {
            await Client.Get<Task>(Path + "ForceReloadBody?lessonId=" + lessonId, true); /* void method */
        }

        public async Task<SharepointFileDetailsDto> EditBody(int Id)
        {
            // The query key is spelled "Id" with a capital I, as in GetAdmin, rather than the
            // "lessonId" used by most other methods.
            var wrappedResult = await Client.Get<BaseResponse<SharepointFileDetailsDto>>(Path + "EditBody?Id=" + Id, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<PossibleLessonVersionsDto>> GetPossibleLessonVersions(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<PossibleLessonVersionsDto>>>(Path + "GetPossibleLessonVersions?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonLabelDto>> ListLabels(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<LessonLabelDto>>>(Path + "ListLabels?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<string>> ListAllLabels()
        {
            // Takes no lesson id, so the URL is just the action name with no query string.
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<string>>>(Path + "ListAllLabels", true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonLabelDto>> UpdateLabels(UpdateLessonLabelsDto body)
        {
            // Returns the label list the server sends back after the change, so callers can
            // refresh from it rather than from what they sent.
            var wrappedResult = await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<LessonLabelDto>>>(Path + "UpdateLabels", body);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonDependencyDto>> ListDependencies(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<LessonDependencyDto>>>(Path + "ListDependencies?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonDependencyDto>> UpdateDependencies(UpdateLessonDependenciesDto body)
        {
            // Follows the same POST-and-return-updated-list pattern as UpdateLabels.
            var wrappedResult = await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<LessonDependencyDto>>>(Path + "UpdateDependencies", body);
            return wrappedResult.Result;
        }

        public async Task RemoveFromProduction(EditProductionLessonDto body)
        {
            // POST with no reply read, so completion without an exception is the only signal the
            // call gives.
            await Client.Post(Path + "RemoveFromProduction", body); /* void method */
        }

        public async Task<LessonAdminDto> GetAdmin(int Id)
        {
            var wrappedResult = await Client.Get<BaseResponse<LessonAdminDto>>(Path + "GetAdmin?Id=" + Id, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<string>> GetTranslations(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<string>>>(Path + "GetTranslations?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<LessonTranslationDto> GetTranslation(int lessonId, string languageCode)
        {
            // A null languageCode becomes an empty value ("...&languageCode=") instead of dropping
            // the key. Non-null codes are URL-encoded, so "en US" becomes "en+US". ToString on a
            // string returns that same string.
            var wrappedResult = await Client.Get<BaseResponse<LessonTranslationDto>>(Path + "GetTranslation?lessonId=" + lessonId + "&languageCode=" + (languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString())), true);
            return wrappedResult.Result;
        }

        public async Task UpdateTranslation(LessonTranslationDto body)
        {
            // PUT with no reply read, so the caller gets no confirmation beyond the awaited task
            // finishing.
            await Client.Put(Path + "UpdateTranslation", body); /* void method */
        }

        public async Task DeleteTranslation(int? lessonid = null, string languageCode = null)
        {
            // Both arguments are optional. A null int? concatenates as empty text, so
            // DeleteTranslation() sends "DeleteTranslation?lessonid=&languageCode=". The key here
            // is lowercase "lessonid".
            await Client.Delete(Path + "DeleteTranslation?lessonid=" + lessonid + "&languageCode=" + (languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString()))); /* void method */
        }

        public async Task<LessonDto> CopyLesson(CopyLessonDto body)
        {
            // Returns the lesson the server reports for the copy, which is the caller's handle on
            // the new record.
            var wrappedResult = await Client.Post<BaseResponse<LessonDto>>(Path + "CopyLesson", body);
            return wrappedResult.Result;
        }

        public async Task<PageableResponse<LessonWithCourseInfoDto>> ListLessonsWithCourses(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Same paging pass-through as GetLessonCoursesList, but with no lesson id in the path.
            return await Client.Get<PageableResponse<LessonWithCourseInfoDto>>(Path + "ListLessonsWithCourses", true, select, filter, orderBy, skip, top);
        }

        public async Task<PageableResponse<LessonSyndicationDto>> ListSyndications(int lessonId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The lessonId goes in the query string, and the paging options are appended by
            // Client.Get.
            return await Client.Get<PageableResponse<LessonSyndicationDto>>(Path + "ListSyndications?lessonId=" + lessonId, true, select, filter, orderBy, skip, top);
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonSyndicationDto>> UpdateSyndications(UpdateLessonSyndicationsDto body)
        {
            // POST whose reply is the updated syndication list, unwrapped from BaseResponse.
            var wrappedResult = await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<LessonSyndicationDto>>>(Path + "UpdateSyndications", body);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<PublicVideoLessonDto>> UpsertPublicVideos(UpdateLessonPublicVideosDto body)
        {
            // Returns the public-video entries as the server holds them after the upsert.
            var wrappedResult = await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<PublicVideoLessonDto>>>(Path + "UpsertPublicVideos", body);
            return wrappedResult.Result;
        }

        public async Task<CreatedResourceDto> AddResource(AddLessonResourceDto body)
        {
            // Returns a CreatedResourceDto for the new resource, whereas ImportResource sends the
            // same DTO type and reads no reply.
            var wrappedResult = await Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddResource", body);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonWithCourseInfoDto>> ListLessonsWithCoursesForAssessment(int assessmentId, string nameFilter = null)
        {
            // nameFilter is handled like the language codes: null sends an empty value, and other
            // text is URL-encoded.
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<LessonWithCourseInfoDto>>>(Path + "ListLessonsWithCoursesForAssessment?assessmentId=" + assessmentId + "&nameFilter=" + (nameFilter == null ? "" : WebUtility.UrlEncode(nameFilter.ToString())), true);
            return wrappedResult.Result;
        }

        public async Task ImportResource(AddLessonResourceDto body)
        {
            // Takes the same AddLessonResourceDto as AddResource but uses the ImportResource
            // action and reads no reply.
            await Client.Post(Path + "ImportResource", body); /* void method */
        }

        public async Task RemoveResource(RemoveLessonResourceDto body)
        {
            await Client.Post(Path + "RemoveResource", body); /* void method */
        }

        public async Task<System.Collections.Generic.IEnumerable<ProductVersionDetailsDto>> ListProductVersions(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<ProductVersionDetailsDto>>>(Path + "ListProductVersions?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<ShortContentDto> CreateCustomLesson(CreateCustomLessonDto body)
        {
            // Returns a ShortContentDto describing the created lesson.
            var wrappedResult = await Client.Post<BaseResponse<ShortContentDto>>(Path + "CreateCustomLesson", body);
            return wrappedResult.Result;
        }

        public async Task UpdateProductVersions(UpdateProductAndVersionsDto body)
        {
            // POST with no reply read, like the other void write methods here.
            await Client.Post(Path + "UpdateProductVersions", body); /* void method */
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonCommandDto>> ListCommands(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<LessonCommandDto>>>(Path + "ListCommands?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<ProductVersionCommandDto>> ListPossibleLessonCommands(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<ProductVersionCommandDto>>>(Path + "ListPossibleLessonCommands?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonCommandDto>> UpdateCommands(UpdateLessonCommandsDto body)
        {
            // Returns the command list as the server stores it after the update.
            var wrappedResult = await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<LessonCommandDto>>>(Path + "UpdateCommands", body);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<ResourcesByTypeDto>> ListLessonResourcesByType(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<ResourcesByTypeDto>>>(Path + "ListLessonResourcesByType?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<ResourcesByTypeDto>> ListLessonResourcesByTypeAdmin(int lessonId)
        {
            // Same shape as ListLessonResourcesByType, routed to a separate admin action.
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<ResourcesByTypeDto>>>(Path + "ListLessonResourcesByTypeAdmin?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task LogLessonView(LessonVideoDto body)
        {
            // Sends the view record as a PUT body and reads no reply.
            await Client.Put(Path + "LogLessonView", body); /* void method */
        }

        public async Task<string> GetPromoVideoUri(int lessonId, string languageCode = null)
        {
            // Leaves out the flag argument, so whatever default or overload Client.Get provides
            // for that case applies. A null languageCode is sent as an empty value.
            var wrappedResult = await Client.Get<BaseResponse<string>>(Path + "GetPromoVideoUri?lessonId=" + lessonId + "&languageCode=" + (languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString())));
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<VideoWithCaptionsDto>> GetLessonVideos(int lessonId, int? courseId = null)
        {
            // A null courseId concatenates as empty text, giving "&courseId=". A value of 3 gives
            // "&courseId=3".
            var wrappedResult = await Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<VideoWithCaptionsDto>>>(Path + "GetLessonVideos?lessonId=" + lessonId + "&courseId=" + courseId, true);
            return wrappedResult.Result;
        }

        public async Task<OrganizationLessonNoteDto> GetOrganizationNote(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<OrganizationLessonNoteDto>>(Path + "GetOrganizationNote?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task UpdateOrganizationNotes(UpdateOrganizationLessonNotesDto body)
        {
            await Client.Post(Path + "UpdateOrganizationNotes", body); /* void method */
        }

        public async Task<LessonDetailsWithUserInfoDto> GetLessonDetailsWithUserInfo(int lessonId)
        {
            var wrappedResult = await Client.Get<BaseResponse<LessonDetailsWithUserInfoDto>>(Path + "GetLessonDetailsWithUserInfo?lessonId=" + lessonId, true);
            return wrappedResult.Result;
        }

        public async Task<PublicLessonDetailsDto> GetLessonPublicDetails(int lessonId, string languageCode = null)
        {
            // Builds its URL like GetPromoVideoUri: no flag argument, and an empty languageCode
            // when null.
            var wrappedResult = await Client.Get<BaseResponse<PublicLessonDetailsDto>>(Path + "GetLessonPublicDetails?lessonId=" + lessonId + "&languageCode=" + (languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString())));
            return wrappedResult.Result;
        }

        public async Task<System.Collections.Generic.IEnumerable<LessonDto>> Upsert(LessonDto[] body)
        {
            // Sends the whole array as one body and returns the lessons as the server reports them
            // after the upsert.
            var wrappedResult = await Client.Post<BaseResponse<System.Collections.Generic.IEnumerable<LessonDto>>>(Path + "Upsert", body);
            return wrappedResult.Result;
        }

        public async Task Delete(LessonDto[] body)
        {
            // Carries the lessons in the request body, unlike DeleteTranslation and DeleteByIds,
            // which put everything in the query string.
            await Client.Delete(Path + "Delete", body); /* void method */
        }

        public async Task DeleteByIds(int? id = null)
        {
            // A single nullable id goes in the query. Null yields "DeleteByIds?id=" with an empty
            // value.
            await Client.Delete(Path + "DeleteByIds?id=" + id); /* void method */
        }

        public async Task<PageableResponse<LessonDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Unfiltered paged listing: the query options are forwarded to Client.Get, and the
            // PageableResponse is returned as is.
            return await Client.Get<PageableResponse<LessonDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    }
}
