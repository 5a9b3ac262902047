using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
	public class QuestionsV1
	{
		private readonly Client Client;
		private readonly string Path;

		public QuestionsV1(Client client)
		{
			this.Client = client ?? throw new ArgumentNullException("client");
			Path = "/V1/Questions/";
		}

		/// <summary>
		/// Get a list of assignees.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionWorkflowAssigneesDto</i>) The list of model with inner references to content field.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionWorkflowAssigneesDto>> ListAssignees(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionWorkflowAssigneesDto>>>(Path + "ListAssignees" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Update the list of question assignees.
		/// </summary>
		public async Task UpdateAssignees(UpdateQuestionWorkflowAssigneesDto body)
		{
			await this.Client.Post(Path + "UpdateAssignees", body);
		}

		/// <summary>
		/// Get a list of Possible questions to lessons listed.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>WorkflowStatusInfoDto</i>) Workflow info for a question.<br />
		/// </returns>
		public async Task<WorkflowStatusInfoDto> GetWorkflowStatus(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<WorkflowStatusInfoDto>>(Path + "GetWorkflowStatus" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Update the step of the current workflow.
		/// </summary>
		public async Task UpdateWorkflowStep(UpdateWorkflowStepDto body)
		{
			await this.Client.Put(Path + "UpdateWorkflowStep", body);
		}

		/// <summary>
		/// Update the status of a task.
		/// </summary>
		public async Task UpdateWorkflowTask(UpdateWorkflowTaskDto body)
		{
			await this.Client.Put(Path + "UpdateWorkflowTask", body);
		}

		/// <summary>
		/// Get by id.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>QuestionDto</i>) Question details Reslult of action .<br />
		/// </returns>
		public async Task<QuestionDto> Get(int id)
		{
			var raw = await this.Client.Get<BaseResponse<QuestionDto>>(Path + "Get" + "?id=" + id, true);
			return raw.Result;
		}

		/// <summary>
		/// Get by id and language code.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>QuestionTranslationDto</i>) Reslult of action .<br />
		/// </returns>
		public async Task<QuestionTranslationDto> GetTranslation(int questionId, string languageCode)
		{
			var raw = await this.Client.Get<BaseResponse<QuestionTranslationDto>>(Path + "GetTranslation" + "?questionId=" + questionId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode), true);
			return raw.Result;
		}

		public async Task UpdateTranslation(QuestionTranslationDto body)
		{
			await this.Client.Put(Path + "UpdateTranslation", body);
		}

		public async Task DeleteTranslation(QuestionTranslationDto body)
		{
			await this.Client.Post(Path + "DeleteTranslation", body);
		}

		/// <summary>
		/// List Question Possible Lessons
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of ShortContentDto</i>) Lessons with their products<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<ShortContentDto>> ListAnswerPossibleLessons(int answerId, int? versionId = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<ShortContentDto>>(Path + "ListAnswerPossibleLessons" + "?answerId=" + answerId + "&versionId=" + versionId, true, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// List Lessons With Timecodes for a Question
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionLessonDto</i>) A list with questions timecode.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionLessonDto>> ListLessonsWithTime(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionLessonDto>>>(Path + "ListLessonsWithTime" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Update Lessons With TimeCodes
		/// </summary>
		public async Task UpdateLessonsWithTime(UpdateQuestionLessonTimeDto body)
		{
			await this.Client.Post(Path + "UpdateLessonsWithTime", body);
		}

		/// <summary>
		/// List Question Answers Available Branching Questions
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of AnswerQuestionDto</i>) Questions not associated to the question.<br />
		/// </returns>
		public async Task<IEnumerable<AnswerQuestionDto>> ListAnswerBranchingQuestions(int answerId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<AnswerQuestionDto>>>(Path + "ListAnswerBranchingQuestions" + "?answerId=" + answerId, true);
			return raw.Result;
		}

		/// <summary>
		/// List Questions Available for Question Branching
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) Questions not associated to the question.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> ListAvailableForQuestionBranch(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(Path + "ListAvailableForQuestionBranch" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Associates or disassociates available question with the question Branching
		/// </summary>
		public async Task UpdateBranchingQuestions(UpdateQuestionBranchDto body)
		{
			await this.Client.Post(Path + "UpdateBranchingQuestions", body);
		}

		/// <summary>
		/// Get resources.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of ResourcesByTypeDto</i>) Grouped resources.<br />
		/// </returns>
		public async Task<IEnumerable<ResourcesByTypeDto>> ListResourcesByType(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<ResourcesByTypeDto>>>(Path + "ListResourcesByType" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Get resources for admin. If authentication token is not set as impersonation to organization
		/// (for example organization admin), then impersonated organization will be taken from query.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of ResourcesByTypeDto</i>) Grouped resources.<br />
		/// </returns>
		public async Task<IEnumerable<ResourcesByTypeDto>> ListResourcesByTypeAdmin(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<ResourcesByTypeDto>>>(Path + "ListResourcesByTypeAdmin" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Add more resources.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>CreatedResourceDto</i>) Identifiers of the created resource(s).<br />
		/// </returns>
		public async Task<CreatedResourceDto> AddResource(AddQuestionResourceDto body)
		{
			var raw = await this.Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddResource", body);
			return raw.Result;
		}

		/// <summary>
		/// Remove resources.
		/// </summary>
		public async Task RemoveResource(RemoveQuestionResourceDto body)
		{
			await this.Client.Post(Path + "RemoveResource", body);
		}

		/// <summary>
		/// Get a list of lessons and their products in which the question takes place.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of ShortContentDto</i>) A list with lessons and their products.<br />
		/// </returns>
		public async Task<IEnumerable<ShortContentDto>> ListLessons(int questionId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<ShortContentDto>>>(Path + "ListLessons" + "?questionId=" + questionId, true);
			return raw.Result;
		}

		/// <summary>
		/// Add more lessons and / or remove some of them.
		/// </summary>
		public async Task UpdateLessons(UpdateQuestionLessonsDto body)
		{
			await this.Client.Post(Path + "UpdateLessons", body);
		}

		/// <summary>
		/// Update answers of a specific question. If an answer is exculuded, it will be deleted from the database.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of AnswerDto</i>) The updated answers list.<br />
		/// </returns>
		public async Task<IEnumerable<AnswerDto>> UpdateAnswers(UpdateAnswersDto body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<AnswerDto>>>(Path + "UpdateAnswers", body);
			return raw.Result;
		}

		/// <summary>
		/// Get a list of questions by assessment ID.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) Question details.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> ListByAssessmentId(int assessmentId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(Path + "ListByAssessmentId" + "?assessmentId=" + assessmentId, true);
			return raw.Result;
		}

		public async Task AddLesson(AddRemoveQuestionFromLessonDto body)
		{
			await this.Client.Post(Path + "AddLesson", body);
		}

		public async Task RemoveLesson(AddRemoveQuestionFromLessonDto body)
		{
			await this.Client.Put(Path + "RemoveLesson", body);
		}

		/// <summary>
		/// Get a list of questions available for lesson add.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) Question details.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> ListAvailableForLessonAdd(int lessonId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(Path + "ListAvailableForLessonAdd" + "?lessonId=" + lessonId, true);
			return raw.Result;
		}

		/// <summary>
		/// List Question Answers Suggested Lessons
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of AnswerLessonDto</i>) Suggested lessons for answer of question.<br />
		/// </returns>
		public async Task<IEnumerable<AnswerLessonDto>> ListAnswerSuggestedLessons(int answerId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<AnswerLessonDto>>>(Path + "ListAnswerSuggestedLessons" + "?answerId=" + answerId, true);
			return raw.Result;
		}

		/// <summary>
		/// Import a Question in an Organization
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>CourseStructureForEditingWithChildrenDto</i>) A copy of the question.<br />
		/// </returns>
		public async Task<CourseStructureForEditingWithChildrenDto> ImportQuestionToOrganization(ImportQuestionDto body)
		{
			var raw = await this.Client.Post<BaseResponse<CourseStructureForEditingWithChildrenDto>>(Path + "ImportQuestionToOrganization", body);
			return raw.Result;
		}

		/// <summary>
		/// List questions available for assessment add listed.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>items</b> (<i>array of QuestionWithProductAndLessonDto</i>) Questions details for frontend<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<QuestionWithProductAndLessonDto>> ListAvailableForAssessmentAdd(int assessmentId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<QuestionWithProductAndLessonDto>>(Path + "ListAvailableForAssessmentAdd" + "?assessmentId=" + assessmentId, true, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// Add more suggested lessons and / or remove some of them.
		/// </summary>
		public async Task UpdateAnswerSuggestedLessons(UpdateAnswerSuggestedLessonsDto body)
		{
			await this.Client.Put(Path + "UpdateAnswerSuggestedLessons", body);
		}

		/// <summary>
		/// Get question by lesson id (Public).
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) List of question in a lesson.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> PublicListByLessonId(int lessonId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(Path + "PublicListByLessonId" + "?lessonId=" + lessonId, false);
			return raw.Result;
		}

		/// <summary>
		/// Get question by lesson id.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) List of question in a lesson.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> ListByLessonId(int lessonId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(Path + "ListByLessonId" + "?lessonId=" + lessonId, false);
			return raw.Result;
		}

		/// <summary>
		/// Get question by lesson id.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) List of question in a lesson.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> ListByLessonIdWithAnswers(int lessonId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionDto>>>(Path + "ListByLessonIdWithAnswers" + "?lessonId=" + lessonId, true);
			return raw.Result;
		}

		/// <summary>
		/// Get question by lesson id.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionWithWorkflowDto</i>) List of question in a lesson.<br />
		/// </returns>
		public async Task<IEnumerable<QuestionWithWorkflowDto>> ListByLessonIdWithWorkflow(int lessonId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<QuestionWithWorkflowDto>>>(Path + "ListByLessonIdWithWorkflow" + "?lessonId=" + lessonId, true);
			return raw.Result;
		}

		/// <summary>
		/// Update or Insert.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of QuestionDto</i>) Question details Reslult of action .<br />
		/// </returns>
		public async Task<IEnumerable<QuestionDto>> Upsert(QuestionDto[] body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<QuestionDto>>>(Path + "Upsert", body);
			return raw.Result;
		}

		/// <summary>
		/// Delete.
		/// </summary>
		public async Task Delete(QuestionDto[] body)
		{
			await this.Client.Delete(Path + "Delete", body);
		}

		/// <summary>
		/// Delete.
		/// </summary>
		public async Task DeleteByIds(int? id = null)
		{
			await this.Client.Delete(Path + "DeleteByIds" + "?id=" + id);
		}

		/// <summary>
		/// List.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>items</b> (<i>array of QuestionDto</i>) Question details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<QuestionDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<QuestionDto>>(Path + "List", true, select, filter, orderBy, skip, top);
		}


	}

}
