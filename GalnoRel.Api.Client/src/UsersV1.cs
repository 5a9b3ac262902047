/*
 * Wraps the HTTP endpoints under "/V1/Users/" as typed async methods, each building a relative URL
 * and forwarding it, with any body, to the Get, Post, Put or Delete methods of the injected
 * Client. Scalar arguments go into the query string by string interpolation, strings are
 * URL-encoded first, and paging arguments are handed to Client separately rather than put into the
 * URL here. Most calls unwrap the Result of a BaseResponse, paged lists return the
 * PageableResponse whole, and calls returning a plain Task await the request and discard its
 * response. The instance keeps only two readonly fields set once in the constructor, so calls need
 * no set order and share no mutable state in this class.
 */
using System;
using GalnoRel.Dto;
using System.Linq;
using System.Collections.Generic;

namespace GalnoRel.Api.Client.Classes
{
    /// <summary>
    /// Holds no per-call state: every method reads only the two readonly fields, so one instance
    /// can serve any number of calls in any order.
    /// </summary>
    public class UsersV1
    {
        /// <summary>
        /// Every request in this class goes through this object; the constructor ensures it is
        /// never null.
        /// </summary>
        private readonly Client Client;
        /// <summary>
        /// Ends in a slash so endpoint names are appended with no separator, for example
        /// "/V1/Users/" + "Get?id=7" gives "/V1/Users/Get?id=7".
        /// </summary>
        private readonly string Path;

        public UsersV1(Client client)
        {
            // Fails at construction with ArgumentNullException named "client" rather than later at
            // the first request, which is why no method checks Client again.
            this.Client = client ?? throw new ArgumentNullException("client");
            this.Path = "/V1/Users/";
        }

        /// <summary>
        /// Posts the body as given, null included, and returns only the Result of the BaseResponse
        /// wrapper; what Client sends for a null body is decided there.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserAddressDto>> UpdateAddresses(UpdateUserAddressesDto? body)
        {
            // The trailing boolean is a Client setting; most calls here pass true, while a group
            // of account, subscription and assessment calls and one public listing pass false, so
            // keep the value when copying a call.
            var resp = await this.Client.Post<BaseResponse<IEnumerable<UserAddressDto>>>(this.Path + "UpdateAddresses", body, true);
            return resp.Result;
        }

        /// <summary>
        /// The request and response use different DTO types: the body carries resources, while the
        /// unwrapped Result is the plain request DTO.
        /// </summary>
        public async System.Threading.Tasks.Task<UserDataRequestDto> CreateDataRequest(UserDataRequestWithResourcesDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<UserDataRequestDto>>(this.Path + "CreateDataRequest", body, true);
            return resp.Result;
        }

        /// <summary>
        /// Sends a GET with the id in the query, for example requestId 42 gives
        /// "/V1/Users/ApproveDataRequest?requestId=42"; the response is discarded, so the caller
        /// sees only completion or an exception from Client.Get.
        /// </summary>
        public async System.Threading.Tasks.Task ApproveDataRequest(int requestId)
        {
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "ApproveDataRequest?" + $"requestId={requestId}", true);
        }

        /// <summary>
        /// Uses the non-generic Post, so there is no response type to unwrap and the awaited value
        /// is thrown away.
        /// </summary>
        public async System.Threading.Tasks.Task RejectDataRequest(UserDataRequestRejectDto? body)
        {
            _ = await this.Client.Post(this.Path + "RejectDataRequest", body, true);
        }

        /// <summary>
        /// Same GET-and-discard form as ApproveDataRequest; only the endpoint name differs.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteDataRequest(int requestId)
        {
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "DeleteDataRequest?" + $"requestId={requestId}", true);
        }

        /// <summary>
        /// Returns every data request for one user, keyed by userId, while the method below fetches
        /// a single request by requestId; both unwrap Result.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserDataRequestWithResourcesDto>> GetUserDataRequestsWithDocuments(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserDataRequestWithResourcesDto>>>(this.Path + "GetUserDataRequestsWithDocuments?" + $"userId={userId}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<UserDataRequestWithResourcesDto> GetUserDataRequestWithDocuments(int requestId)
        {
            var resp = await this.Client.Get<BaseResponse<UserDataRequestWithResourcesDto>>(this.Path + "GetUserDataRequestWithDocuments?" + $"requestId={requestId}", true);
            return resp.Result;
        }

        /// <summary>
        /// The select, filter, orderBy, skip and top arguments are passed to Client.Get as separate
        /// parameters, not written into the URL here; with all left at their defaults the URL is
        /// just "/V1/Users/ListUserDataRequests" and Client decides what, if anything, to add.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<UserDataRequestWithResourcesDto>> ListUserDataRequests(string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            // Returns the PageableResponse itself rather than a Result field, unlike the
            // single-object calls.
            return await this.Client.Get<PageableResponse<UserDataRequestWithResourcesDto>>(this.Path + "ListUserDataRequests", true, select, filter, orderBy, skip, top);
        }

        public async System.Threading.Tasks.Task AttachActivityToUserRequest(int userRequestId)
        {
            // The response is discarded; the id is sent under the name userRequestId, not
            // requestId.
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "AttachActivityToUserRequest?" + $"userRequestId={userRequestId}", true);
        }

        public async System.Threading.Tasks.Task RemoveUserRequestDocument(RemoveUserDataDocumentDto? body)
        {
            _ = await this.Client.Post(this.Path + "RemoveUserRequestDocument", body, true);
        }

        /// <summary>
        /// The unwrapped Result is declared nullable, so callers must allow for a null created
        /// resource.
        /// </summary>
        public async System.Threading.Tasks.Task<CreatedResourceDto?> AddResourceToUserDataRequest(AddUserRequestDocumentDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<CreatedResourceDto?>>(this.Path + "AddResourceToUserDataRequest", body, true);
            return resp.Result;
        }

        /// <summary>
        /// The bool is interpolated with its default ToString, giving "True" or "False"; for 3, 9
        /// and false the query is "?userRequestId=3&amp;userDocumentId=9&amp;requireWrite=False".
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetUserRequestDocumentAccessToken(int userRequestId, int userDocumentId, bool requireWrite)
        {
            var resp = await this.Client.Get<BaseResponse<string>>(this.Path + "GetUserRequestDocumentAccessToken?" + $"userRequestId={userRequestId}&" + $"userDocumentId={userDocumentId}&" + $"requireWrite={requireWrite}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<GamificationUserEarnedDto> GetEarnedGamificationAwards(int userId, int organizationId)
        {
            // Both ids are required ints, so both parameters always carry a number.
            var resp = await this.Client.Get<BaseResponse<GamificationUserEarnedDto>>(this.Path + "GetEarnedGamificationAwards?" + $"userId={userId}&" + $"organizationId={organizationId}", true);
            return resp.Result;
        }

        /// <summary>
        /// A null int? interpolates as an empty string and a null languageCode becomes "", so with
        /// both null the query is "?userId=&amp;languageCode="; a code such as "zh Hans" is encoded
        /// by WebUtility.UrlEncode to "zh+Hans".
        /// </summary>
        public async System.Threading.Tasks.Task AchievementsReady(int? userId = default, string? languageCode = null)
        {
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "AchievementsReady?" + $"userId={userId}&" + $"languageCode={(languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode.ToString()))}", true);
        }

        /// <summary>
        /// Builds the same two-parameter query as AchievementsReady but unwraps and returns the job
        /// list.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<WhatsNextJobDto>> JobStatus(int? userId = default, string? languageCode = null)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<WhatsNextJobDto>>>(this.Path + "JobStatus?" + $"userId={userId}&" + $"languageCode={(languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// With userId null the URL ends in "ProgressStats?userId=", an empty value rather than a
        /// missing parameter.
        /// </summary>
        public async System.Threading.Tasks.Task<UserProgressStatsDto> ProgressStats(int? userId = default)
        {
            var resp = await this.Client.Get<BaseResponse<UserProgressStatsDto>>(this.Path + "ProgressStats?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Same userId and languageCode query scheme as WhatsNext and JobStatus; only the endpoint
        /// and the element type of the result differ.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<WhatsNextDisciplineDto>> Progress(int? userId = default, string? languageCode = null)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<WhatsNextDisciplineDto>>>(this.Path + "Progress?" + $"userId={userId}&" + $"languageCode={(languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// userId is a required int here, so only languageCode can be empty in the query.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<DisciplineLearningPathDto>> GetLearningPath(int userId, string? languageCode = null)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<DisciplineLearningPathDto>>>(this.Path + "GetLearningPath?" + $"userId={userId}&" + $"languageCode={(languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// Same query as GetLearningPath, but the result elements are badge paths rather than
        /// discipline paths.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<BadgeLearningPathDto>> YourPath(int userId, string? languageCode = null)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<BadgeLearningPathDto>>>(this.Path + "YourPath?" + $"userId={userId}&" + $"languageCode={(languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// A null userId and languageCode give "WhatsNext?userId=&amp;languageCode="; the value
        /// sent is empty, not left out.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<WhatsNextDto>> WhatsNext(int? userId = default, string? languageCode = null)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<WhatsNextDto>>>(this.Path + "WhatsNext?" + $"userId={userId}&" + $"languageCode={(languageCode == null ? "" : System.Net.WebUtility.UrlEncode(languageCode.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// Issued as a GET carrying only userId, and the response is discarded.
        /// </summary>
        public async System.Threading.Tasks.Task RemoveByEncryption(int userId)
        {
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "RemoveByEncryption?" + $"userId={userId}", true);
        }

        /// <summary>
        /// The URL already holds "?userId=...&amp;badgeId=...&amp;medallionId=..." while paging
        /// goes to Client separately; with userId 5 and no ids the path is
        /// "GetRecommendedLessons?userId=5&amp;badgeId=&amp;medallionId=".
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<LessonDto>> GetRecommendedLessons(int userId, int? badgeId = default, int? medallionId = default, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<LessonDto>>(this.Path + "GetRecommendedLessons?" + $"userId={userId}&" + $"badgeId={badgeId}&" + $"medallionId={medallionId}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// userId is required; the Result is a list of disciplines, each with its products.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<DisciplineWithProductsDto>> ListSelectedUserDisciplines(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<DisciplineWithProductsDto>>>(this.Path + "ListSelectedUserDisciplines?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// A null userId gives the empty value "userId=".
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<ShortLessonWithCoursesDto>> NewContentSinceLastSeen(int? userId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<ShortLessonWithCoursesDto>>>(this.Path + "NewContentSinceLastSeen?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Posts the answer and discards the response.
        /// </summary>
        public async System.Threading.Tasks.Task SubmitConversationQuestionAnswer(QConversationQuestionAnswerDto? body)
        {
            _ = await this.Client.Post(this.Path + "SubmitConversationQuestionAnswer", body, true);
        }

        /// <summary>
        /// The id string is URL-encoded and a null id becomes "id=" with an empty value.
        /// </summary>
        public async System.Threading.Tasks.Task<QConversationStateDto> GetConversation(string? id)
        {
            var resp = await this.Client.Get<BaseResponse<QConversationStateDto>>(this.Path + "GetConversation?" + $"id={(id == null ? "" : System.Net.WebUtility.UrlEncode(id.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// This call and the ones down to AddSubscriptionTokenToUser pass false as the last Client
        /// argument.
        /// </summary>
        public async System.Threading.Tasks.Task RequestAccess(RequestAccessDto? body)
        {
            _ = await this.Client.Post(this.Path + "RequestAccess", body, false);
        }

        /// <summary>
        /// Sent with Put, not Post, as is ResetPassword below; the response is discarded.
        /// </summary>
        public async System.Threading.Tasks.Task RequestResetPassword(RequestResetPasswordDto? body)
        {
            _ = await this.Client.Put(this.Path + "RequestResetPassword", body, false);
        }

        public async System.Threading.Tasks.Task ResetPassword(ResetPasswordDto? body)
        {
            _ = await this.Client.Put(this.Path + "ResetPassword", body, false);
        }

        /// <summary>
        /// Posts the body and discards the response.
        /// </summary>
        public async System.Threading.Tasks.Task VerifyRequestAccess(VerifyRequestAccessDto? body)
        {
            _ = await this.Client.Post(this.Path + "VerifyRequestAccess", body, false);
        }

        /// <summary>
        /// Returns the int carried in Result; when the call throws, no value is returned.
        /// </summary>
        public async System.Threading.Tasks.Task<int> RequestVerifyEduWithCode(RequestVerifyEduDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<int>>(this.Path + "RequestVerifyEduWithCode", body, false);
            return resp.Result;
        }

        /// <summary>
        /// The Result type is nullable, so a successful call can still yield null.
        /// </summary>
        public async System.Threading.Tasks.Task<EduAddSubscriptionResponseDto?> AddEduSubscriptionToUser(EduAddSubscriptionRequestDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<EduAddSubscriptionResponseDto?>>(this.Path + "AddEduSubscriptionToUser", body, false);
            return resp.Result;
        }

        /// <summary>
        /// The request and response are separate DTO types; only the response Result is returned.
        /// </summary>
        public async System.Threading.Tasks.Task<UserAddTrialResponseDto> AddTrialToUser(UserAddTrialRequestDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<UserAddTrialResponseDto>>(this.Path + "AddTrialToUser", body, false);
            return resp.Result;
        }

        /// <summary>
        /// The response type matches AddSubscriptionTokenToUser, though the request DTOs differ.
        /// </summary>
        public async System.Threading.Tasks.Task<UserAddSubscriptionResponseDto> AddSubscriptionToUser(UserAddSubscriptionRequestDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<UserAddSubscriptionResponseDto>>(this.Path + "AddSubscriptionToUser", body, false);
            return resp.Result;
        }

        /// <summary>
        /// Shares its nullable response type with AddEduSubscriptionToUser but posts a payment
        /// request DTO to its own endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<EduAddSubscriptionResponseDto?> AddEduSubscriptionPaymentToUser(EduSubscriptionPaymentRequestDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<EduAddSubscriptionResponseDto?>>(this.Path + "AddEduSubscriptionPaymentToUser", body, false);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<UserAddSubscriptionResponseDto> AddSubscriptionTokenToUser(UserAddTokenSubscriptionRequestDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<UserAddSubscriptionResponseDto>>(this.Path + "AddSubscriptionTokenToUser", body, false);
            return resp.Result;
        }

        /// <summary>
        /// A paged listing with no fixed query; all filtering goes through the paging arguments.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<AdminUserDto>> AdminList(string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<AdminUserDto>>(this.Path + "AdminList", true, select, filter, orderBy, skip, top);
        }

        public async System.Threading.Tasks.Task<AdminUserDto> AdminGet(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<AdminUserDto>>(this.Path + "AdminGet?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Posts the whole array in one request, and the Result is returned as a sequence.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<AdminUserDto>> AdminUpsert(AdminUserDto[]? body)
        {
            var resp = await this.Client.Post<BaseResponse<IEnumerable<AdminUserDto>>>(this.Path + "AdminUpsert", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<string> RequestLessonRights(RequestLessonRightsDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<string>>(this.Path + "RequestLessonRights", body, true);
            return resp.Result;
        }

        /// <summary>
        /// Flattens the nested role id arrays with SelectMany and writes each id as its own
        /// "&amp;roleId=" pair; for organizationId 5 and roleId [[1,2],[3]] the query is
        /// "?organizationId=5&amp;roleId=1&amp;roleId=2&amp;roleId=3", a null roleId adds nothing,
        /// and empty inner arrays add no pairs.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserDto>> GetUsersByRolesAndOrganization(int organizationId, IEnumerable<long[]>? roleId)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserDto>>>(this.Path + "GetUsersByRolesAndOrganization?" + $"organizationId={organizationId}" + (roleId == null ? "" : string.Join("", roleId.SelectMany(p => p).Select(p => $"&roleId={p}"))), true);
            return resp.Result;
        }

        /// <summary>
        /// Posts the body and discards the response.
        /// </summary>
        public async System.Threading.Tasks.Task AdminSendEmail(SendEmailDto? body)
        {
            _ = await this.Client.Post(this.Path + "AdminSendEmail", body, true);
        }

        /// <summary>
        /// The URL already carries "?userId=", and the paging arguments are passed to Client apart
        /// from it; how the two are joined happens in Client.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<UserJobDto>> ListJobs(int userId, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<UserJobDto>>(this.Path + "ListJobs?" + $"userId={userId}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Posts a batch update and returns the jobs from Result, while UpsertJob below sends and
        /// returns one job.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserJobDto>> UpdateJobs(UpdateUserJobsDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<IEnumerable<UserJobDto>>>(this.Path + "UpdateJobs", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<UserJobDto> UpsertJob(UserJobDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<UserJobDto>>(this.Path + "UpsertJob", body, true);
            return resp.Result;
        }

        /// <summary>
        /// Same pattern as ListJobs: a fixed userId in the URL plus separate paging arguments.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<OrganizationUserRoleDto>> ListUserRoles(int userId, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<OrganizationUserRoleDto>>(this.Path + "ListUserRoles?" + $"userId={userId}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Sent with Put; the response is discarded.
        /// </summary>
        public async System.Threading.Tasks.Task AssignRolesToUser(AssignRolesToUserDto? body)
        {
            _ = await this.Client.Put(this.Path + "AssignRolesToUser", body, true);
        }

        /// <summary>
        /// A null userId yields "userId=" with no value.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<QuestionDto>> GetUnclaimedQuestions(int? userId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(this.Path + "GetUnclaimedQuestions?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Same query scheme as GetUnclaimedQuestions; the Result is the list of assignments.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<AssignmentDto>> GetCurrentAssignments(int? userId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<AssignmentDto>>>(this.Path + "GetCurrentAssignments?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Paged in the same way as ListCMSRecentActivity below, with the same element type; only
        /// the endpoint differs.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<ShortContentDto>> ListCoursesInProcess(int userId, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<ShortContentDto>>(this.Path + "ListCoursesInProcess?" + $"userId={userId}", true, select, filter, orderBy, skip, top);
        }

        public async System.Threading.Tasks.Task<PageableResponse<ShortContentDto>> ListCMSRecentActivity(int userId, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<ShortContentDto>>(this.Path + "ListCMSRecentActivity?" + $"userId={userId}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// The report and the removal below both Post and discard the response, while the listing
        /// between them returns a paged result.
        /// </summary>
        public async System.Threading.Tasks.Task ReportTranslationError(ReportTranslationErrorDto? body)
        {
            _ = await this.Client.Post(this.Path + "ReportTranslationError", body, true);
        }

        public async System.Threading.Tasks.Task<PageableResponse<TranslationErrorDto>> ListTranslationErrors(string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<TranslationErrorDto>>(this.Path + "ListTranslationErrors", true, select, filter, orderBy, skip, top);
        }

        public async System.Threading.Tasks.Task RemoveTranslationError(TranslationErrorDto? body)
        {
            _ = await this.Client.Post(this.Path + "RemoveTranslationError", body, true);
        }

        /// <summary>
        /// Sent with Put and the authenticated-style true flag, unlike AdminChangePassword, which
        /// uses Post.
        /// </summary>
        public async System.Threading.Tasks.Task ChangePassword(ChangePasswordDto? body)
        {
            _ = await this.Client.Put(this.Path + "ChangePassword", body, true);
        }

        /// <summary>
        /// A null userId is sent as an empty value.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<ProductVersionCoursePreferenceDto>> ListUserProductPreferences(int? userId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<ProductVersionCoursePreferenceDto>>>(this.Path + "ListUserProductPreferences?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Sends many preferences in one body, while UpdateProductVersionCoursePreference further
        /// down sends a single one.
        /// </summary>
        public async System.Threading.Tasks.Task UpdateProductVersionCoursePreferences(UpdateProductVersionCoursePreferencesDto? body)
        {
            _ = await this.Client.Post(this.Path + "UpdateProductVersionCoursePreferences", body, true);
        }

        /// <summary>
        /// A null showAdmin becomes "showAdmin=", while true is written "True"; for userId 8 and
        /// true the query is "?userId=8&amp;showAdmin=True".
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<StoredPaymentCredentialDto>> ListPaymentCredentials(int userId, bool? showAdmin = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<StoredPaymentCredentialDto>>>(this.Path + "ListPaymentCredentials?" + $"userId={userId}&" + $"showAdmin={showAdmin}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<IEnumerable<UserSubscriptionDto>> ListEmailPreferences(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserSubscriptionDto>>>(this.Path + "ListEmailPreferences?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Posts the updated email preferences and discards the response.
        /// </summary>
        public async System.Threading.Tasks.Task UpdateEmailPreferences(UpdateUserSubscriptionDto? body)
        {
            _ = await this.Client.Post(this.Path + "UpdateEmailPreferences", body, true);
        }

        public async System.Threading.Tasks.Task<OrgUserDto> GetUserAndOrganizationDetails(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<OrgUserDto>>(this.Path + "GetUserAndOrganizationDetails?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// This and the Upsert call below post the same DTO type to different endpoints and unwrap
        /// the same result type.
        /// </summary>
        public async System.Threading.Tasks.Task<OrgUserDto> InsertOrUpdateUserAndOrganizationDetails(OrgUserDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<OrgUserDto>>(this.Path + "InsertOrUpdateUserAndOrganizationDetails", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<OrgUserDto> UpsertUserAndOrganizationDetails(OrgUserDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<OrgUserDto>>(this.Path + "UpsertUserAndOrganizationDetails", body, true);
            return resp.Result;
        }

        /// <summary>
        /// GET with userId only; the response is discarded.
        /// </summary>
        public async System.Threading.Tasks.Task ClearSSOLogins(int userId)
        {
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "ClearSSOLogins?" + $"userId={userId}", true);
        }

        /// <summary>
        /// Posts the body and discards the response, as does AdminResetPassword below.
        /// </summary>
        public async System.Threading.Tasks.Task AdminChangePassword(AdminChangePasswordDto? body)
        {
            _ = await this.Client.Post(this.Path + "AdminChangePassword", body, true);
        }

        public async System.Threading.Tasks.Task AdminResetPassword(AdminResetPassword? body)
        {
            _ = await this.Client.Post(this.Path + "AdminResetPassword", body, true);
        }

        /// <summary>
        /// organizationId is fixed in the URL and paging is passed separately.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<ContactDto>> ListProspectContacts(int organizationId, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<ContactDto>>(this.Path + "ListProspectContacts?" + $"organizationId={organizationId}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// This and UpsertUserAndProspectUserDetails post the same DTO type to different endpoints.
        /// </summary>
        public async System.Threading.Tasks.Task<ProspectOrgUserDto> InsertOrUpdateUserAndProspectUserDetails(ProspectOrgUserDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<ProspectOrgUserDto>>(this.Path + "InsertOrUpdateUserAndProspectUserDetails", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<ProspectOrgUserDto> UpsertUserAndProspectUserDetails(ProspectOrgUserDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<ProspectOrgUserDto>>(this.Path + "UpsertUserAndProspectUserDetails", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<ProspectOrgUserDto> GetProspectOrgUserDetails(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<ProspectOrgUserDto>>(this.Path + "GetProspectOrgUserDetails?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Takes a DTO that includes the organization but returns the plain OrgUserDto from Result.
        /// </summary>
        public async System.Threading.Tasks.Task<OrgUserDto> InsertOrUpdateUserAndOrganizationDetailsWithOrganization(OrgUserWithOrganizationDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<OrgUserDto>>(this.Path + "InsertOrUpdateUserAndOrganizationDetailsWithOrganization", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<OrgUserDto> UpsertUserAndOrganizationDetailsWithOrganization(OrgUserWithOrganizationDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<OrgUserDto>>(this.Path + "UpsertUserAndOrganizationDetailsWithOrganization", body, true);
            return resp.Result;
        }

        /// <summary>
        /// Both ids are required, so the query always has two numeric values.
        /// </summary>
        public async System.Threading.Tasks.Task<OrgUserDto> GetUserAndOrganizationDetailsWithOrganization(int userId, int organizationId)
        {
            var resp = await this.Client.Get<BaseResponse<OrgUserDto>>(this.Path + "GetUserAndOrganizationDetailsWithOrganization?" + $"userId={userId}&" + $"organizationId={organizationId}", true);
            return resp.Result;
        }

        /// <summary>
        /// A null active gives "active=", otherwise "active=True" or "active=False", next to
        /// organizationId in the URL.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<UserWithRolesDto>> ListByOrganizationId(int organizationId, bool? active = default, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<UserWithRolesDto>>(this.Path + "ListByOrganizationId?" + $"organizationId={organizationId}&" + $"active={active}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// A null userId is sent as an empty value, while ListPermissions below takes no arguments.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<OrganizationPermissionsDto>> ListPermissionRequests(int? userId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<OrganizationPermissionsDto>>>(this.Path + "ListPermissionRequests?" + $"userId={userId}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<IEnumerable<OrganizationPermissionsDto>> ListPermissions()
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<OrganizationPermissionsDto>>>(this.Path + "ListPermissions", true);
            return resp.Result;
        }

        /// <summary>
        /// Posts a null body; the only input is the encoded code in the query, and a null code
        /// gives "ResumePreHireAssessment?code=".
        /// </summary>
        public async System.Threading.Tasks.Task<int> ResumePreHireAssessment(string? code = null)
        {
            var resp = await this.Client.Post<BaseResponse<int>>(this.Path + "ResumePreHireAssessment?" + $"code={(code == null ? "" : System.Net.WebUtility.UrlEncode(code.ToString()))}", null, false);
            return resp.Result;
        }

        /// <summary>
        /// Passes false as the last Client argument and returns the int Result.
        /// </summary>
        public async System.Threading.Tasks.Task<int> CompleteAssessmentInvite(CompleteAssessmentInviteDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<int>>(this.Path + "CompleteAssessmentInvite", body, false);
            return resp.Result;
        }

        /// <summary>
        /// Returns the bool Result; when the call fails, an exception is raised rather than a value
        /// returned.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> HasUserHadTrial(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<bool>>(this.Path + "HasUserHadTrial?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// SetLanguage, SetOrganization and SetProject use Put, while SetDisciplines and
        /// UpsertDiscipline below use Post.
        /// </summary>
        public async System.Threading.Tasks.Task SetLanguage(SetLanguageDto? body)
        {
            _ = await this.Client.Put(this.Path + "SetLanguage", body, true);
        }

        public async System.Threading.Tasks.Task SetOrganization(SetOrganizationDto? body)
        {
            _ = await this.Client.Put(this.Path + "SetOrganization", body, true);
        }

        public async System.Threading.Tasks.Task SetProject(SetProjectDto? body)
        {
            _ = await this.Client.Put(this.Path + "SetProject", body, true);
        }

        public async System.Threading.Tasks.Task SetDisciplines(SetDisciplinesDto? body)
        {
            _ = await this.Client.Post(this.Path + "SetDisciplines", body, true);
        }

        public async System.Threading.Tasks.Task UpsertDiscipline(UserDisciplineDto? body)
        {
            _ = await this.Client.Post(this.Path + "UpsertDiscipline", body, true);
        }

        /// <summary>
        /// Sent with Delete and both ids in the query; when both are null the URL ends
        /// "RemoveDiscipline?userId=&amp;disciplineId=".
        /// </summary>
        public async System.Threading.Tasks.Task RemoveDiscipline(int? userId = default, int? disciplineId = default)
        {
            _ = await this.Client.Delete(this.Path + "RemoveDiscipline?" + $"userId={userId}&" + $"disciplineId={disciplineId}", true);
        }

        /// <summary>
        /// Same Delete-with-query form as RemoveDiscipline, with userJobId in place of
        /// disciplineId.
        /// </summary>
        public async System.Threading.Tasks.Task RemoveJob(int? userId = default, int? userJobId = default)
        {
            _ = await this.Client.Delete(this.Path + "RemoveJob?" + $"userId={userId}&" + $"userJobId={userJobId}", true);
        }

        public async System.Threading.Tasks.Task UpdateAvailability(UserUpdateAvailabilityDto? body)
        {
            _ = await this.Client.Post(this.Path + "UpdateAvailability", body, true);
        }

        /// <summary>
        /// Returns the bool Result for the given versionId.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> GetProductVersionOwnership(int versionId)
        {
            var resp = await this.Client.Get<BaseResponse<bool>>(this.Path + "GetProductVersionOwnership?" + $"versionId={versionId}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task UpdateProductVersionCoursePreference(UpdateProductVersionCoursePreferenceDto? body)
        {
            _ = await this.Client.Post(this.Path + "UpdateProductVersionCoursePreference", body, true);
        }

        /// <summary>
        /// No arguments; the string Result is returned as is.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetOrganizationalMessage()
        {
            var resp = await this.Client.Get<BaseResponse<string>>(this.Path + "GetOrganizationalMessage", true);
            return resp.Result;
        }

        /// <summary>
        /// userId is required; the Result is a list of expired entitlements.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<ExpiredUserEntitlementDto>> GetExpiredUserEntitlements(int userId)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<ExpiredUserEntitlementDto>>>(this.Path + "GetExpiredUserEntitlements?" + $"userId={userId}", true);
            return resp.Result;
        }

        /// <summary>
        /// The only GET in this class that passes false as the last Client argument.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserSuggestedProductsDto>> GetPublicSuggestedProducts()
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserSuggestedProductsDto>>>(this.Path + "GetPublicSuggestedProducts", false);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<IEnumerable<UserSuggestedContentDto>> GetSuggestedContent(int? userId = default, int? organizationId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserSuggestedContentDto>>>(this.Path + "GetSuggestedContent?" + $"userId={userId}&" + $"organizationId={organizationId}", true);
            return resp.Result;
        }

        /// <summary>
        /// A null showAll is sent as "showAll=", true as "showAll=True", and any of the three
        /// values may be empty.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserSuggestedProductsDto>> GetSuggestedProducts(int? userId = default, bool? showAll = default, int? organizationId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserSuggestedProductsDto>>>(this.Path + "GetSuggestedProducts?" + $"userId={userId}&" + $"showAll={showAll}&" + $"organizationId={organizationId}", true);
            return resp.Result;
        }

        /// <summary>
        /// Builds the same query as GetSuggestedProducts and differs only in the endpoint name.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserSuggestedProductsDto>> GetSuggestedProductsAdmin(int? userId = default, bool? showAll = default, int? organizationId = default)
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<UserSuggestedProductsDto>>>(this.Path + "GetSuggestedProductsAdmin?" + $"userId={userId}&" + $"showAll={showAll}&" + $"organizationId={organizationId}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<IEnumerable<OrganizationDto>> ListOrganizations()
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<OrganizationDto>>>(this.Path + "ListOrganizations", true);
            return resp.Result;
        }

        /// <summary>
        /// A paged listing without a fixed query; filtering goes through the paging arguments.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<ProjectDto>> ListProjects(string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<ProjectDto>>(this.Path + "ListProjects", true, select, filter, orderBy, skip, top);
        }

        public async System.Threading.Tasks.Task<IEnumerable<ShortLessonWithCoursesDto>> GetRecentActivity()
        {
            var resp = await this.Client.Get<BaseResponse<IEnumerable<ShortLessonWithCoursesDto>>>(this.Path + "GetRecentActivity", true);
            return resp.Result;
        }

        /// <summary>
        /// Issues the GET and discards the response.
        /// </summary>
        public async System.Threading.Tasks.Task CheckForNotifications()
        {
            _ = await this.Client.Get<System.Threading.Tasks.Task>(this.Path + "CheckForNotifications", true);
        }

        /// <summary>
        /// Sent as a GET with no arguments; the nullable Result is returned.
        /// </summary>
        public async System.Threading.Tasks.Task<UserAcceptedTermsDto?> AcceptTerms()
        {
            var resp = await this.Client.Get<BaseResponse<UserAcceptedTermsDto?>>(this.Path + "AcceptTerms", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<UserAcceptedTermsDto?> HasAcceptedTerms()
        {
            var resp = await this.Client.Get<BaseResponse<UserAcceptedTermsDto?>>(this.Path + "HasAcceptedTerms", true);
            return resp.Result;
        }

        /// <summary>
        /// Passes false, unlike ReportPage, which posts the same body type with true.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetCommandContentCount(PluginNotifyPageDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<int>>(this.Path + "GetCommandContentCount", body, false);
            return resp.Result;
        }

        /// <summary>
        /// ReportPage, ReportPageCommand and ReportCommand each post their own DTO type and return
        /// a nullable CommandNotificationDto.
        /// </summary>
        public async System.Threading.Tasks.Task<CommandNotificationDto?> ReportPage(PluginNotifyPageDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<CommandNotificationDto?>>(this.Path + "ReportPage", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<CommandNotificationDto?> ReportPageCommand(PluginNotifyPageCommandDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<CommandNotificationDto?>>(this.Path + "ReportPageCommand", body, true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<CommandNotificationDto?> ReportCommand(PluginNotifyCommandDto? body)
        {
            var resp = await this.Client.Post<BaseResponse<CommandNotificationDto?>>(this.Path + "ReportCommand", body, true);
            return resp.Result;
        }

        /// <summary>
        /// The name is URL-encoded, so "a b&amp;c" is sent as "a+b%26c", and a null name gives
        /// "username=".
        /// </summary>
        public async System.Threading.Tasks.Task<UserDto?> GetUserByName(string? username)
        {
            var resp = await this.Client.Get<BaseResponse<UserDto?>>(this.Path + "GetUserByName?" + $"username={(username == null ? "" : System.Net.WebUtility.UrlEncode(username.ToString()))}", true);
            return resp.Result;
        }

        /// <summary>
        /// userId is fixed in the URL, and paging is passed separately to Client.
        /// </summary>
        public async System.Threading.Tasks.Task<PageableResponse<UserAddressDto>> ListAddresses(int userId, string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<UserAddressDto>>(this.Path + "ListAddresses?" + $"userId={userId}", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// A single GET by id, for example 7 gives "/V1/Users/Get?id=7", returning the unwrapped
        /// UserDto.
        /// </summary>
        public async System.Threading.Tasks.Task<UserDto> Get(int id)
        {
            var resp = await this.Client.Get<BaseResponse<UserDto>>(this.Path + "Get?" + $"id={id}", true);
            return resp.Result;
        }

        public async System.Threading.Tasks.Task<PageableResponse<UserDto>> List(string[]? select = null, string? filter = null, string[]? orderBy = null, int? skip = default, int? top = default)
        {
            return await this.Client.Get<PageableResponse<UserDto>>(this.Path + "List", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Posts the whole array in one request, and the Result is returned as a sequence.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<UserDto>> Upsert(UserDto[]? body)
        {
            var resp = await this.Client.Post<BaseResponse<IEnumerable<UserDto>>>(this.Path + "Upsert", body, true);
            return resp.Result;
        }

        /// <summary>
        /// Takes one nullable id despite the plural name; null gives "DeleteByIds?id=".
        /// </summary>
        public async System.Threading.Tasks.Task DeleteByIds(int? id = default)
        {
            _ = await this.Client.Delete(this.Path + "DeleteByIds?" + $"id={id}", true);
        }

        public async System.Threading.Tasks.Task Delete(UserDto[]? body)
        {
            // Uses the Delete form of Client that takes a body, unlike the query-only Delete calls
            // above.
            _ = await this.Client.Delete(this.Path + "Delete", body, true);
        }
    }
}
