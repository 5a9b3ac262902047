using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
	public class PublicVideosV1
	{
		private readonly Client Client;
		private readonly string Path;

		public PublicVideosV1(Client client)
		{
			this.Client = client ?? throw new ArgumentNullException("client");
			Path = "/V1/PublicVideos/";
		}

		/// <summary>
		/// Get by id.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>PublicVideoDto</i>) Public videos details Reslult of action .<br />
		/// </returns>
		public async Task<PublicVideoDto> Get(int id)
		{
			var raw = await this.Client.Get<BaseResponse<PublicVideoDto>>(Path + "Get" + "?id=" + id, false);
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
		/// <b>result</b> (<i>array of PublicVideoDto</i>) Public videos details Reslult of action .<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoDto>> Upsert(PublicVideoDto[] body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<PublicVideoDto>>>(Path + "Upsert", body);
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
		public async Task<CreatedResourceDto> AddResource(AddPublicVideoResourceDto body)
		{
			var raw = await this.Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddResource", body);
			return raw.Result;
		}

		/// <summary>
		/// Remove resources.
		/// </summary>
		public async Task RemoveResource(RemovePublicVideoResourceDto body)
		{
			await this.Client.Post(Path + "RemoveResource", body);
		}

		/// <summary>
		/// Get courses listed.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoCourseDto</i>) Courses details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoCourseDto>> ListCourses(int publicVideoId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoCourseDto>>(Path + "ListCourses" + "?publicVideoId=" + publicVideoId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// Update or Insert.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoCourseDto</i>) Move item by.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoCourseDto>> UpsertCourses(UpdatePublicVideoCoursesDto body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<PublicVideoCourseDto>>>(Path + "UpsertCourses", body);
			return raw.Result;
		}

		/// <summary>
		/// Get lessons listed.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoLessonDto</i>) Lessons details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoLessonDto>> ListLessons(int publicVideoId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoLessonDto>>(Path + "ListLessons" + "?publicVideoId=" + publicVideoId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// List PublicVideoCourseDto
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoCourseDto</i>) Public videos details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoCourseDto>> ListByCourse(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoCourseDto>>(Path + "ListByCourse" + "?courseId=" + courseId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// List PublicVideoLessonDto
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoLessonDto</i>) Public videos details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoLessonDto>> ListByLesson(int lessonId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoLessonDto>>(Path + "ListByLesson" + "?lessonId=" + lessonId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// List PublicVideoDisciplineDto
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoDisciplineDto</i>) Public videos details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoDisciplineDto>> ListByDiscipline(int disciplineId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoDisciplineDto>>(Path + "ListByDiscipline" + "?disciplineId=" + disciplineId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// List PublicVideoJobDto
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoJobDto</i>) Public videos details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoJobDto>> ListByJob(int jobId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoJobDto>>(Path + "ListByJob" + "?jobId=" + jobId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// Update or Insert.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoLessonDto</i>) Move item by.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoLessonDto>> UpsertLessons(UpdatePublicVideoLessonsDto body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<PublicVideoLessonDto>>>(Path + "UpsertLessons", body);
			return raw.Result;
		}

		/// <summary>
		/// Get disciplines listed.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoDisciplineDto</i>) Disciplines details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoDisciplineDto>> ListDisciplines(int publicVideoId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoDisciplineDto>>(Path + "ListDisciplines" + "?publicVideoId=" + publicVideoId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// Update or Insert.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoLessonDto</i>) Move item by.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoLessonDto>> UpsertDisciplines(UpdatePublicVideoDisciplinesDto body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<PublicVideoLessonDto>>>(Path + "UpsertDisciplines", body);
			return raw.Result;
		}

		/// <summary>
		/// Get Jobs listed.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>items</b> (<i>array of PublicVideoJobDto</i>) Jobs details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoJobDto>> ListJobs(int publicVideoId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoJobDto>>(Path + "ListJobs" + "?publicVideoId=" + publicVideoId, false, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// Update or Insert.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoJobDto</i>) Move item by.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoJobDto>> UpsertJobs(UpdatePublicVideoJobsDto body)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<PublicVideoJobDto>>>(Path + "UpsertJobs", body);
			return raw.Result;
		}

		/// <summary>
		/// Get captions of a video.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of CaptionWithUrlDto</i>) The video captions.<br />
		/// </returns>
		public async Task<IEnumerable<CaptionWithUrlDto>> GetVideoCaptions(int? publicVideoId = null)
		{
			var raw = await this.Client.Post<BaseResponse<IEnumerable<CaptionWithUrlDto>>>(Path + "GetVideoCaptions" + "?publicVideoId=" + publicVideoId, null);
			return raw.Result;
		}

		/// <summary>
		/// If everything goes well, the video is removed from the blob storage
		/// </summary>
		public async Task DeleteVideo(int? publicVideoId = null)
		{
			await this.Client.Post(Path + "DeleteVideo" + "?publicVideoId=" + publicVideoId, null);
		}

		/// <summary>
		/// If everything goes well, the caption is removed from the blob storage
		/// </summary>
		public async Task DeleteCaption(int? publicVideoId = null, int? captionId = null)
		{
			await this.Client.Post(Path + "DeleteCaption" + "?publicVideoId=" + publicVideoId + "&captionId=" + captionId, null);
		}

		/// <summary>
		/// Get translation by publicVideoId and language code.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>PublicVideoTranslationDto</i>) PublicVideo Translation details.<br />
		/// </returns>
		public async Task<PublicVideoTranslationDto> GetTranslation(int publicVideoId, string languageCode)
		{
			var raw = await this.Client.Get<BaseResponse<PublicVideoTranslationDto>>(Path + "GetTranslation" + "?publicVideoId=" + publicVideoId + "&languageCode=" + System.Net.WebUtility.UrlEncode(languageCode), false);
			return raw.Result;
		}

		/// <summary>
		/// Get related PublicVideos by courses.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoDto</i>) PublicVideo details.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoDto>> GetRelatedVideosByCourses(int publicVideoId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<PublicVideoDto>>>(Path + "GetRelatedVideosByCourses" + "?publicVideoId=" + publicVideoId, false);
			return raw.Result;
		}

		/// <summary>
		/// Get related PublicVideos by lessons.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoDto</i>) PublicVideo details.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoDto>> GetRelatedVideosByLessons(int publicVideoId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<PublicVideoDto>>>(Path + "GetRelatedVideosByLessons" + "?publicVideoId=" + publicVideoId, false);
			return raw.Result;
		}

		/// <summary>
		/// Get related PublicVideos by disciplines.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoDto</i>) PublicVideo details.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoDto>> GetRelatedVideosByDisciplines(int publicVideoId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<PublicVideoDto>>>(Path + "GetRelatedVideosByDisciplines" + "?publicVideoId=" + publicVideoId, false);
			return raw.Result;
		}

		/// <summary>
		/// Get related PublicVideos by jobs.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>array of PublicVideoDto</i>) PublicVideo details.<br />
		/// </returns>
		public async Task<IEnumerable<PublicVideoDto>> GetRelatedVideosByJobs(int publicVideoId)
		{
			var raw = await this.Client.Get<BaseResponse<IEnumerable<PublicVideoDto>>>(Path + "GetRelatedVideosByJobs" + "?publicVideoId=" + publicVideoId, false);
			return raw.Result;
		}



		/// <summary>
		/// List.
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>items</b> (<i>array of PublicVideoDto</i>) Public videos details<br />
		/// <b>metadata</b> (<i>IListMetadata</i>) Paging metadata<br />
		/// </returns>
		public async Task<PageableResponse<PublicVideoDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await this.Client.Get<PageableResponse<PublicVideoDto>>(Path + "List", true, select, filter, orderBy, skip, top);
		}

		/// <summary>
		/// Delete.
		/// </summary>
		public async Task DeleteByIds(int? id = null)
		{
			await this.Client.Delete(Path + "DeleteByIds" + "?id=" + id);
		}

		/// <summary>
		/// Delete.
		/// </summary>
		public async Task Delete(PublicVideoDto[] body)
		{
			await this.Client.Delete(Path + "Delete", body);
		}


	}

}
