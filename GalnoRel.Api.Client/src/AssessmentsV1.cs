/*
 * Exposes the remote API's assessment endpoints as typed async methods. Each method builds a
 * relative URL from the fixed "/V1/Assessments/" prefix, an endpoint name and an optional query
 * string, then passes it with the flag true to one shared Client. Single-item and list reads ask
 * for a BaseResponse<T> and return only its Result. Paged listings pass select, filter, orderBy,
 * skip and top to the client separately and return the PageableResponse whole. Writes pass a DTO
 * body to the client's Post, Put or Delete helpers. The class holds only the client and the
 * prefix, so its methods need no particular call order.
 */
using GalnoRel.Api.Client;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace GalnoRel.Api.Client.Classes
{
	/// <summary>
	/// The class keeps no mutable state of its own, because both fields are set once in the
	/// constructor; every method is a thin mapping from arguments to a URL plus an optional body.
	/// </summary>
	public class AssessmentsV1
	{
		/// <summary>
		/// This is the only collaborator: every request in the class goes through it, and the
		/// constructor guarantees it is never null.
		/// </summary>
		private readonly Client Client;
		/// <summary>
		/// The prefix ends in a slash, so endpoint names are appended without a separator; for
		/// example "GetWorkflowStatus?assessmentId=5" becomes
		/// "/V1/Assessments/GetWorkflowStatus?assessmentId=5".
		/// </summary>
		private readonly string Path;

		/// <summary>
		/// Constructor
		/// </summary>
		public AssessmentsV1(Client client)
		{
			// Rejecting a null client here, with ArgumentNullException, means no later method has
			// to check the field before calling it.
			Client = client ?? throw new ArgumentNullException(nameof(client));
			Path = "/V1/Assessments/";
		}

		public async Task<WorkflowStatusInfoDto> GetWorkflowStatus(int assessmentId)
		{
			// The response is deserialized as a BaseResponse wrapper and only its Result is handed
			// back; every non-paged read below unwraps the response the same way.
			var result = await Client.Get<BaseResponse<WorkflowStatusInfoDto>>($"{Path}GetWorkflowStatus?assessmentId={assessmentId}", true);
			return result.Result;
		}

		public async Task UpdateWorkflowStep(UpdateWorkflowStepDto body)
		{
			// Nothing is read back from the call; awaiting it only surfaces completion or whatever
			// exception the client raises.
			await Client.Put($"{Path}UpdateWorkflowStep", body, true);
		}

		public async Task UpdateWorkflowTask(UpdateWorkflowTaskDto body)
		{
			await Client.Put($"{Path}UpdateWorkflowTask", body, true);
		}

		public async Task<IEnumerable<AssessmentWorkflowAssigneesDto>> ListAssignees(int assessmentId)
		{
			var result = await Client.Get<BaseResponse<IEnumerable<AssessmentWorkflowAssigneesDto>>>($"{Path}ListAssignees?assessmentId={assessmentId}", true);
			return result.Result;
		}

		public async Task UpdateAssignees(UpdateAssessmentWorkflowAssigneesDto body)
		{
			// Assignee updates go through the client's Post helper, unlike the workflow step and
			// task updates above, which use Put.
			await Client.Post($"{Path}UpdateAssignees", body, true);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<CourseStructureForEditingWithChildrenDto>> ListQuestions(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The assessment id is written into the query string here, while the optional select,
			// filter, orderBy, skip and top values go to the client as separate arguments. The
			// PageableResponse comes back as received, with no unwrapping.
			return await Client.Get<PageableResponse<CourseStructureForEditingWithChildrenDto>>($"{Path}ListQuestions?assessmentId={assessmentId}", true, select, filter, orderBy, skip, top);
		}

		public async Task<IEnumerable<AssessmentWithParentsDto>> ListWithParents()
		{
			// The method takes no arguments, so the URL is the bare endpoint name with no query
			// string.
			var result = await Client.Get<BaseResponse<IEnumerable<AssessmentWithParentsDto>>>($"{Path}ListWithParents", true);
			return result.Result;
		}

		public async Task<CreatedResourceDto> AddResource(AddAssessmentResourceDto body)
		{
			// Posting the body returns a typed wrapper; the created resource description is taken
			// from its Result.
			var result = await Client.Post<BaseResponse<CreatedResourceDto>>($"{Path}AddResource", body, true);
			return result.Result;
		}

		public async Task<IEnumerable<ResourcesByTypeDto>> ListResourcesByType(int assessmentId)
		{
			var result = await Client.Get<BaseResponse<IEnumerable<ResourcesByTypeDto>>>($"{Path}ListResourcesByType?assessmentId={assessmentId}", true);
			return result.Result;
		}

		public async Task RemoveResource(RemoveAssessmentResourceDto body)
		{
			await Client.Post($"{Path}RemoveResource", body, true);
		}

		public async Task<InvitePreHireUserDto> InvitePreHireUser(InvitePreHireUserDto body)
		{
			// All three invitation calls use InvitePreHireUserDto for both the request and the
			// result and differ only in endpoint name.
			var result = await Client.Post<BaseResponse<InvitePreHireUserDto>>($"{Path}InvitePreHireUser", body, true);
			return result.Result;
		}

		public async Task<InvitePreHireUserDto> InvitePreHireNewUser(InvitePreHireUserDto body)
		{
			var result = await Client.Post<BaseResponse<InvitePreHireUserDto>>($"{Path}InvitePreHireNewUser", body, true);
			return result.Result;
		}

		public async Task<InvitePreHireUserDto> InvitePreHireExistingUser(InvitePreHireUserDto body)
		{
			var result = await Client.Post<BaseResponse<InvitePreHireUserDto>>($"{Path}InvitePreHireExistingUser", body, true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentWithParentsDto>> ListAvailableAssessmentsByCourseId(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The key here is courseId, not assessmentId, so the filtering is scoped to a course
			// rather than to one assessment.
			return await Client.Get<PageableResponse<AssessmentWithParentsDto>>($"{Path}ListAvailableAssessmentsByCourseId?courseId={courseId}", true, select, filter, orderBy, skip, top);
		}

		public async Task AddAssessmentToCourse(AddAssessmentToCourseDto body)
		{
			await Client.Post($"{Path}AddAssessmentToCourse", body, true);
		}

		public async Task RemoveAssessmentFromCourse(AddAssessmentToCourseDto body)
		{
			// Removal reuses AddAssessmentToCourseDto as its body, so the same shape identifies
			// the course–assessment pairing for both adding and removing.
			await Client.Post($"{Path}RemoveAssessmentFromCourse", body, true);
		}

		public async Task<AssessmentTranslationDto> GetTranslation(int assessmentId, string languageCode)
		{
			// The language code is the only value that is URL-encoded before it goes into the URL.
			// A null code produces an empty "languageCode=" value; "en-US" passes through
			// unchanged, while "pt BR" becomes "pt+BR".
			var result = await Client.Get<BaseResponse<AssessmentTranslationDto>>($"{Path}GetTranslation?assessmentId={assessmentId}&languageCode={(languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString()))}", true);
			return result.Result;
		}

		public async Task UpdateTranslation(AssessmentTranslationDto body)
		{
			// Translation updates use Put, whereas DeleteTranslation further down posts its DTO
			// body.
			await Client.Put($"{Path}UpdateTranslation", body, true);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentStructureForEditingWithParentItems>> GetAssessmentQuestionsWithParents(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<PageableResponse<AssessmentStructureForEditingWithParentItems>>($"{Path}GetAssessmentQuestionsWithParents?assessmentId={assessmentId}", true, select, filter, orderBy, skip, top);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<ShortContentDto>> ListCourses(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<PageableResponse<ShortContentDto>>($"{Path}ListCourses?assessmentId={assessmentId}", true, select, filter, orderBy, skip, top);
		}

		public async Task UpdateCourses(UpdateAssessmentCoursesDto body)
		{
			await Client.Post($"{Path}UpdateCourses", body, true);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentDto>> ListCustomAssessments(int? userId = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// When userId is null, C# interpolation inserts nothing, so the URL ends in "userId="
			// with the key present but empty.
			return await Client.Get<PageableResponse<AssessmentDto>>($"{Path}ListCustomAssessments?userId={userId}", true, select, filter, orderBy, skip, top);
		}

		public async Task RemoveAssessmentInvitation(AssessmentInvitationDto body)
		{
			await Client.Post($"{Path}RemoveAssessmentInvitation", body, true);
		}

		public async Task<AssessmentDynamicItemsDto> ListAssessmentDynamicItems(int assessmentId)
		{
			var result = await Client.Get<BaseResponse<AssessmentDynamicItemsDto>>($"{Path}ListAssessmentDynamicItems?assessmentId={assessmentId}", true);
			return result.Result;
		}

		public async Task<IEnumerable<ShortContentDto>> ListAvailableAssessments(int assessmentId)
		{
			var result = await Client.Get<BaseResponse<IEnumerable<ShortContentDto>>>($"{Path}ListAvailableAssessments?assessmentId={assessmentId}", true);
			return result.Result;
		}

		public async Task UpdateAssessmentDynamicItems(UpdateAssessmentDynamicItemsDto body)
		{
			await Client.Put($"{Path}UpdateAssessmentDynamicItems", body, true);
		}

		public async Task UpdateQuestions(UpdateAssessmentQuestionsDto body)
		{
			await Client.Post($"{Path}UpdateQuestions", body, true);
		}

		public async Task<int> GenerateAssessment(GenerateAssessmentDto body)
		{
			// The wrapper carries a plain int, and this method returns that number exactly as the
			// server sends it.
			var result = await Client.Post<BaseResponse<int>>($"{Path}GenerateAssessment", body, true);
			return result.Result;
		}

		public async Task<int> GenerateGapAssessment(GenerateGapAssessmentDto body)
		{
			var result = await Client.Post<BaseResponse<int>>($"{Path}GenerateGapAssessment", body, true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<CourseStructureForEditingWithChildrenDto>> GetQuestions(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// This has the same shape as ListQuestions above but a different endpoint name; both
			// return the same item type with paging applied by the client.
			return await Client.Get<PageableResponse<CourseStructureForEditingWithChildrenDto>>($"{Path}GetQuestions?assessmentId={assessmentId}", true, select, filter, orderBy, skip, top);
		}

		public async Task<IEnumerable<CourseStructureForEditingWithChildrenDto>> GetQuestionsByCourseId(int courseId)
		{
			var result = await Client.Get<BaseResponse<IEnumerable<CourseStructureForEditingWithChildrenDto>>>($"{Path}GetQuestionsByCourseId?courseId={courseId}", true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentStructureForEditingWithParentItems>> GetQuestionsWithParents(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<PageableResponse<AssessmentStructureForEditingWithParentItems>>($"{Path}GetQuestionsWithParents?assessmentId={assessmentId}", true, select, filter, orderBy, skip, top);
		}

		public async Task<IEnumerable<UserAssessmentTranscriptDto>> ListUserTranscript(int userId, bool includeIncompletes)
		{
			// The bool uses its default string form, so the query carries "True" or "False" with a
			// capital first letter.
			var result = await Client.Get<BaseResponse<IEnumerable<UserAssessmentTranscriptDto>>>($"{Path}ListUserTranscript?userId={userId}&includeIncompletes={includeIncompletes}", true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<ShortContentDto>> ListTakenAssessments(int? organizationId = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// A null organizationId leaves "organizationId=" empty in the query rather than
			// dropping the key.
			return await Client.Get<PageableResponse<ShortContentDto>>($"{Path}ListTakenAssessments?organizationId={organizationId}", true, select, filter, orderBy, skip, top);
		}

		public async Task<AssessmentResultDto> GetAssessmentResults(int userAssessmentId)
		{
			var result = await Client.Get<BaseResponse<AssessmentResultDto>>($"{Path}GetAssessmentResults?userAssessmentId={userAssessmentId}", true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentInvitationDto>> ListAssessmentInvitations(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// Invitations are listed per assessment with paging; RemoveAssessmentInvitation above
			// takes one of these DTOs as its body.
			return await Client.Get<PageableResponse<AssessmentInvitationDto>>($"{Path}ListAssessmentInvitations?assessmentId={assessmentId}", true, select, filter, orderBy, skip, top);
		}

		public async Task<NextQuestionDto> RecordUserAssessmentAnswer(UserAssessmentAnswerDto body)
		{
			// Recording an answer returns a NextQuestionDto taken from the wrapper's Result, so
			// callers get the follow-up state from the same round trip.
			var result = await Client.Post<BaseResponse<NextQuestionDto>>($"{Path}RecordUserAssessmentAnswer", body, true);
			return result.Result;
		}

		public async Task<UserAssessmentDto> GetUserAssessmentById(int userAssessmentId)
		{
			var result = await Client.Get<BaseResponse<UserAssessmentDto>>($"{Path}GetUserAssessmentById?userAssessmentId={userAssessmentId}", true);
			return result.Result;
		}

		public async Task<UserAssessmentDto> GetUserAssessment(int userId, int assessmentId, int? parentId = null, AssessmentParentTypes? parentType = null)
		{
			// Both optional values are always written into the query. A null parentId or
			// parentType leaves its value empty, and a set parentType is written as its enum
			// member name rather than its number, e.g.
			// "userId=3&assessmentId=9&parentId=&parentType=".
			var result = await Client.Get<BaseResponse<UserAssessmentDto>>($"{Path}GetUserAssessment?userId={userId}&assessmentId={assessmentId}&parentId={parentId}&parentType={parentType}", true);
			return result.Result;
		}

		public async Task DeleteUserAssessment(int? userAssessmentId = null)
		{
			// The id travels only in the query string, and no body is sent; a null id sends
			// "userAssessmentId=" with no value.
			await Client.Delete($"{Path}DeleteUserAssessment?userAssessmentId={userAssessmentId}", true);
		}

		public async Task<UserAssessmentDto> GetAssessmentByPlayList(int userId, int playListId)
		{
			var result = await Client.Get<BaseResponse<UserAssessmentDto>>($"{Path}GetAssessmentByPlayList?userId={userId}&playListId={playListId}", true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentDto>> ListByCourseId(int courseId, bool? showPrehire = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// showPrehire gives "showPrehire=" when null and "showPrehire=True" or
			// "showPrehire=False" otherwise.
			return await Client.Get<PageableResponse<AssessmentDto>>($"{Path}ListByCourseId?courseId={courseId}&showPrehire={showPrehire}", true, select, filter, orderBy, skip, top);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentDto>> ListManagableCustomAssessments(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The endpoint has no fixed query of its own, so any query string comes only from the
			// paging arguments the client adds.
			return await Client.Get<PageableResponse<AssessmentDto>>($"{Path}ListManagableCustomAssessments", true, select, filter, orderBy, skip, top);
		}

		public async Task<IEnumerable<AssessmentDto>> Upsert(AssessmentDto[] body)
		{
			// One call sends the whole array; the entities the server returns come back from the
			// wrapper's Result.
			var result = await Client.Post<BaseResponse<IEnumerable<AssessmentDto>>>($"{Path}Upsert", body, true);
			return result.Result;
		}

		public async Task Delete(AssessmentDto[] body)
		{
			// This overload of the client's Delete carries the DTO array as a body, unlike
			// DeleteByIds below, which puts its value in the query.
			await Client.Delete($"{Path}Delete", body, true);
		}

		public async Task DeleteByIds(int? id = null)
		{
			// A single optional id goes into the query string; when it is null, the request
			// carries "id=" with an empty value.
			await Client.Delete($"{Path}DeleteByIds?id={id}", true);
		}

		public async Task DeleteTranslation(AssessmentTranslationDto body)
		{
			await Client.Post($"{Path}DeleteTranslation", body, true);
		}

		public async Task<QuestionOfTheDayAssessmentDto> GetQuestionOfTheDayAssessment(int userId, int? badgeId = null, int? medallionId = null)
		{
			// Each optional id that is null stays in the query with an empty value; for userId 7
			// alone the query is "?userId=7&badgeId=&medallionId=".
			var result = await Client.Get<BaseResponse<QuestionOfTheDayAssessmentDto>>($"{Path}GetQuestionOfTheDayAssessment?userId={userId}&badgeId={badgeId}&medallionId={medallionId}", true);
			return result.Result;
		}

		public async Task<QuestionOfTheDayAssessmentDto> RecordQuestionOfTheDayAnswer(RecordQuestionOfTheDayAnswerDto body)
		{
			// The answer is posted, and the updated question-of-the-day state is returned from the
			// wrapper.
			var result = await Client.Post<BaseResponse<QuestionOfTheDayAssessmentDto>>($"{Path}RecordQuestionOfTheDayAnswer", body, true);
			return result.Result;
		}

		public async Task<AssessmentDto> Get(int id)
		{
			// This is the basic lookup by id, unwrapped from the BaseResponse like the other
			// single reads.
			var result = await Client.Get<BaseResponse<AssessmentDto>>($"{Path}Get?id={id}", true);
			return result.Result;
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<AssessmentDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The unscoped listing relies entirely on the client-side paging arguments for
			// narrowing the results.
			return await Client.Get<PageableResponse<AssessmentDto>>($"{Path}List", true, select, filter, orderBy, skip, top);
		}
	}
}
