namespace GalnoRel.Api.Client.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;
    using GalnoRel.Dto;

    /// <summary>
    /// Courses class.
    /// </summary>
    public class CoursesV1
    {
        private readonly Client Client;
        private readonly string Path;

        /// <summary>
        /// Initialize instance of class.
        /// </summary>
        public CoursesV1(Client client)
        {
            this.Client = client ?? throw new ArgumentNullException(nameof(client));
            this.Path = $"/V1/Courses/";
        }

        /// <summary>
        /// Set Status wheter the content is read only or not.
        /// </summary>
        /// <param name="body">Set Status wheter the content is read only or not parameters.</param>
        /// <remarks>
        /// Set Status wheter the content is read only or not
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseStructureForEditingWithChildrenDto> SetEditingStatus(SetCourseItemEditingStatusDto body)
        {
            return (await this.Client.Put<BaseResponse<CourseStructureForEditingWithChildrenDto>>(Path + "SetEditingStatus", body)).Result;
        }
        /// <summary>
        /// Return WorkflowSteps.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// Return WorkflowSteps.
        /// <para> Required permissions: Course Editor.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<WorkflowStatusInfoDto> GetWorkflowStatus(int courseId)
        {
            return (await this.Client.Get<BaseResponse<WorkflowStatusInfoDto>>(Path + "GetWorkflowStatus?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Update workflow step.
        /// </summary>
        /// <param name="body">Update workflowsteps parameters.</param>
        /// <remarks>
        /// Update workflow step.
        /// <para> Required permissions: Course Editor.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task UpdateWorkflowStep(UpdateWorkflowStepDto body)
        {
            await this.Client.Put(Path + "UpdateWorkflowStep", body);
        }
        /// <summary>
        /// Update workflowtask.
        /// </summary>
        /// <param name="body">Update workflowTask parameters.</param>
        /// <remarks>
        /// Update workflowtask.
        /// <para> Required permissions: Course Editor.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task UpdateWorkflowTask(UpdateWorkflowTaskDto body)
        {
            await this.Client.Put(Path + "UpdateWorkflowTask", body);
        }
        /// <summary>
        /// Retrieves the list of the assignees assigned to workflow steps.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// Retrieves the list of the assignees assigned to workflow steps.
        /// <para> Required permissions: Received Assigned.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<CourseWorkflowAssigneesDto>> ListAssignees(int courseId)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<CourseWorkflowAssigneesDto>>>(Path + "ListAssignees?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Update workflow assignees.
        /// </summary>
        /// <param name="body">Update workflow assignees parameters.</param>
        /// <remarks>
        /// Update workflow assignees.
        /// <para> Required permissions: Course Editor.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task UpdateAssignees(UpdateCourseWorkflowAssigneesDto body)
        {
            await this.Client.Post(Path + "UpdateAssignees", body);
        }
        /// <summary>
        /// Retrieves a list of the course topics and contained or syndicated lessons for the specified course, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: CourseTopicId , Title , TopicType , DisplayOrder .
        ///  Supports the following <paramref name="orderBy"/> properties: CourseTopicId , Title , TopicType , DisplayOrder .
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="organizationId">Organization Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the course topics and contained or syndicated lessons for the specified course, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: CourseTopicId , Title , TopicType , DisplayOrder .
        ///  Supports the following $orderBy properties: CourseTopicId , Title , TopicType , DisplayOrder .
        ///  <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<ContentItemDto>> ListItemsByCourseId(int courseId, int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<ContentItemDto>>(Path + "ListItemsByCourseId?courseId=" + courseId + "&organizationId=" + organizationId, false, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// User Read.
        /// </summary>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        ///  <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<ShortContentDto>> ListSuggestedCustomCourses(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<ShortContentDto>>(Path + "ListSuggestedCustomCourses", true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Returns the course along with user info(answered questions, visited lessons, completed courses etc).
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// Returns the course along with user info(answered questions, visited lessons, completed courses etc).
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseWithUserInfoDto> GetWithUserInfo(int courseId)
        {
            return (await this.Client.Get<BaseResponse<CourseWithUserInfoDto>>(Path + "GetWithUserInfo?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Gets course data for offline version.
        /// </summary>
        /// <param name="userId">userId.</param>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// Gets course data for offline version.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseDownloadDto> GetCourseDownloadDetails(int userId, int courseId)
        {
            return (await this.Client.Get<BaseResponse<CourseDownloadDto>>(Path + "GetCourseDownloadDetails?userId=" + userId + "&courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Update a translation.
        /// </summary>
        /// <param name="body">Translation parameters.</param>
        /// <remarks>
        ///  Update a translation.
        ///  <para> Required permissions: TranslationAdministrator.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task UpdateTranslation(CourseTranslationDto body)
        {
            await this.Client.Put(Path + "UpdateTranslation", body);
        }
        /// <summary>
        /// Delete a translation.
        /// </summary>
        /// <param name="body">Translation parameters.</param>
        /// <remarks>
        /// Delete a translation.
        /// <para> Required permissions: TranslationAdministrator.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task DeleteTranslation(CourseTranslationDto body)
        {
            await this.Client.Post(Path + "DeleteTranslation", body);
        }
        /// <summary>
        /// Retrieves a list of the course lessons with lessonquestion dto for custom course, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: Id , Title , CreatedByOrganizationId , CreatedById , CreatedOn , ModifiedById , ModifiedOn , PublishStatusCodeId .
        ///  Supports the following <paramref name="orderBy"/> properties: Id , Title , CreatedByOrganizationId , CreatedById , CreatedOn , ModifiedById , ModifiedOn , PublishStatusCodeId .
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the course lessons with lessonquestion dto for custom course, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: Id , Title , CreatedByOrganizationId , CreatedById , CreatedOn , ModifiedById , ModifiedOn , PublishStatusCodeId .
        ///  Supports the following $orderBy properties: Id , Title , CreatedByOrganizationId , CreatedById , CreatedOn , ModifiedById , ModifiedOn , PublishStatusCodeId .
        ///  <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<LessonWithQuestionsDto>> ListLessonQuestions(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<LessonWithQuestionsDto>>(Path + "ListLessonQuestions?courseId=" + courseId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Get Link to edit version plan.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="versionId">Version Id .</param>
        /// <remarks>
        /// Get Link to edit version plan.
        /// <para> Required permissions: </para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<SharepointFileDetailsDto> EditVersionPlan(int courseId, int versionId)
        {
            return (await this.Client.Get<BaseResponse<SharepointFileDetailsDto>>(Path + "EditVersionPlan?courseId=" + courseId + "&versionId=" + versionId)).Result;
        }
        /// <summary>
        /// Create custom course.
        /// </summary>
        /// <param name="body">Create custom course parameters.</param>
        /// <remarks>
        /// Create custom course.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseDto> CreateCourse(CreateCourseDto body)
        {
            return (await this.Client.Post<BaseResponse<CourseDto>>(Path + "CreateCourse", body)).Result;
        }
        /// <summary>
        /// Imports a complete course with all related entities.
        /// </summary>
        /// <param name="body">Import course parameters.</param>
        /// <remarks>
        /// Imports a complete course with all related entities.
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task ImportCourse(ImportCourseDto body)
        {
            await this.Client.Post(Path + "ImportCourse", body);
        }
        /// <summary>
        /// Deactivate a course.
        /// </summary>
        /// <param name="courseId">The id of the course to be deactivated.</param>
        /// <remarks>
        /// Deactivate a course.
        /// <para> Required permissions: CourseEditor</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task DeactivateCourse(int courseId)
        {
            await this.Client.Get<Task>(Path + "DeactivateCourse?courseId=" + courseId);
        }
        /// <summary>
        /// Retrieves a list of the course lessons, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: CourseLessonId , CourseTopicId , Title , IsPublicPreview , CourseStructureId , LessonType , DisplayOrder , LessonVariant .
        ///  Supports the following <paramref name="orderBy"/> properties: CourseLessonId , CourseTopicId , Title , IsPublicPreview , CourseStructureId , LessonType , DisplayOrder , LessonVariant .
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the course lessons, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: CourseLessonId , CourseTopicId , Title , IsPublicPreview , CourseStructureId , LessonType , DisplayOrder , LessonVariant .
        ///  Supports the following $orderBy properties: CourseLessonId , CourseTopicId , Title , IsPublicPreview , CourseStructureId , LessonType , DisplayOrder , LessonVariant .
        ///  <para> Required permissions: Have access to the respective resource..</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<ShortContentDto>> ListLessonsByCourse(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<ShortContentDto>>(Path + "ListLessonsByCourse?courseId=" + courseId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Get introduction details.
        /// </summary>
        /// <param name="Id">Course Id .</param>
        /// <remarks>
        /// Get introduction details.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<SharepointFileDetailsDto> EditIntroduction(int Id)
        {
            return (await this.Client.Get<BaseResponse<SharepointFileDetailsDto>>(Path + "EditIntroduction?Id=" + Id)).Result;
        }
        /// <summary>
        /// Gets conclusion details.
        /// </summary>
        /// <param name="Id">Course Id .</param>
        /// <remarks>
        /// Gets conclusion details.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<SharepointFileDetailsDto> EditConclusion(int Id)
        {
            return (await this.Client.Get<BaseResponse<SharepointFileDetailsDto>>(Path + "EditConclusion?Id=" + Id)).Result;
        }
        /// <summary>
        /// Gets a single Administer Course entity.
        /// </summary>
        /// <param name="Id">Id .</param>
        /// <remarks>
        /// Gets a single Administer Course entity.
        /// <para> Required permissions: </para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseAdminDto> GetAdmin(int Id)
        {
            return (await this.Client.Get<BaseResponse<CourseAdminDto>>(Path + "GetAdmin?Id=" + Id)).Result;
        }
        /// <summary>
        /// Create topic.
        /// </summary>
        /// <param name="body">Create course topic dto parameters.</param>
        /// <remarks>
        /// Create topic.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseStructureForEditingWithChildrenDto> CreateTopic(CreateCourseTopicDto body)
        {
            return (await this.Client.Post<BaseResponse<CourseStructureForEditingWithChildrenDto>>(Path + "CreateTopic", body)).Result;
        }
        /// <summary>
        /// Create lesson.
        /// </summary>
        /// <param name="body">Create course lesson dto parameters.</param>
        /// <remarks>
        /// Create lesson.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseStructureForEditingWithChildrenDto> CreateLesson(CreateCourseLessonDto body)
        {
            return (await this.Client.Post<BaseResponse<CourseStructureForEditingWithChildrenDto>>(Path + "CreateLesson", body)).Result;
        }
        /// <summary>
        /// List resources associated with the course and view into.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// List resources associated with the course and view into.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<ResourcesByTypeDto>> ListCourseResourcesByTypeAdmin(int courseId)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<ResourcesByTypeDto>>>(Path + "ListCourseResourcesByTypeAdmin?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Remove resource from view into Course.
        /// </summary>
        /// <param name="body">Remove resource parameters.</param>
        /// <remarks>
        /// Remove resource from view into Course.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task RemoveResource(RemoveCourseResourceDto body)
        {
            await this.Client.Post(Path + "RemoveResource", body);
        }
        /// <summary>
        /// Retrieves a list of the course topics and contained or syndicated lessons for the specified courseId, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: CourseTopicId , Title , TopicType , DisplayOrder .
        ///  Supports the following <paramref name="orderBy"/> properties: CourseTopicId , Title , TopicType , DisplayOrder .
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="organizationId">Organization Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the course topics and contained or syndicated lessons for the specified courseId, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: CourseTopicId , Title , TopicType , DisplayOrder .
        ///  Supports the following $orderBy properties: CourseTopicId , Title , TopicType , DisplayOrder .
        ///  <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<TopicDto>> ListTopicsWithSyndicatedContent(int courseId, int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<TopicDto>>(Path + "ListTopicsWithSyndicatedContent?courseId=" + courseId + "&organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Retrieves a list of the course syndications for the specified courseId, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the course syndications for the specified courseId, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseSyndicationDto>> ListSyndications(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseSyndicationDto>>(Path + "ListSyndications?courseId=" + courseId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Adds and/or removes course syndications.
        /// </summary>
        /// <param name="body">Update course syndications parameters.</param>
        /// <remarks>
        /// Adds and/or removes course syndications.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<CourseSyndicationDto>> UpdateSyndications(UpdateCourseSyndicationsDto body)
        {
            return (await this.Client.Post<BaseResponse<IEnumerable<CourseSyndicationDto>>>(Path + "UpdateSyndications", body)).Result;
        }
        /// <summary>
        /// Gets the course sccorm feed from product and version content.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="portalUrl">portalUrl.</param>
        /// <remarks>
        /// Gets the course sccorm feed from product and version content.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task GetCourseFeed(int courseId, string portalUrl)
        {
            await this.Client.Get<Task>(Path + "GetCourseFeed?courseId=" + courseId + "&portalUrl=" + WebUtility.UrlEncode(portalUrl?.ToString()), false);
        }
        /// <summary>
        /// Update Course Path.
        /// </summary>
        /// <param name="body">Update course path parameters.</param>
        /// <remarks>
        /// Update Course Path.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CoursePathsDto> UpdateCoursePath(UpdateCoursePathDto body)
        {
            return (await this.Client.Post<BaseResponse<CoursePathsDto>>(Path + "UpdateCoursePath", body)).Result;
        }
        /// <summary>
        /// List courses paths.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// List courses paths.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CoursePathsDto> GetCoursePaths(int courseId)
        {
            return (await this.Client.Get<BaseResponse<CoursePathsDto>>(Path + "GetCoursePaths?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Add a resource to view into Course.
        /// </summary>
        /// <param name="body">Add resource parameters.</param>
        /// <remarks>
        /// Adds a new file or link resource to into the Course.
        /// <para> Required permissions: Course Editor.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CreatedResourceDto> AddResource(AddCourseResourceDto body)
        {
            return (await this.Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddResource", body)).Result;
        }
        /// <summary>
        /// Updates associated organizations for the course.
        /// </summary>
        /// <param name="body">used for updating course associated organisations.</param>
        /// <remarks>
        /// Updates associated organizations for the course.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<CourseAssignedOrganizationsDto>> UpdateOrganizations(UpdateCourseAssignedOrganizationsDto body)
        {
            return (await this.Client.Post<BaseResponse<IEnumerable<CourseAssignedOrganizationsDto>>>(Path + "UpdateOrganizations", body)).Result;
        }
        /// <summary>
        /// Updates course pulic videos.
        /// </summary>
        /// <param name="body">used for updating course public videos.</param>
        /// <remarks>
        /// Updates course public videos.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<PublicVideoCourseDto>> UpsertPublicVideos(UpdateCoursePublicVideos body)
        {
            return (await this.Client.Post<BaseResponse<IEnumerable<PublicVideoCourseDto>>>(Path + "UpsertPublicVideos", body)).Result;
        }
        /// <summary>
        /// Retrieves a list of the number of syndications per organization.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the number of syndications per organization.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseAssignedOrganizationsDto>> ListOrganizations(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseAssignedOrganizationsDto>>(Path + "ListOrganizations?courseId=" + courseId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Updates avalibale products and versions for the course.
        /// </summary>
        /// <param name="body">used for updating product and version usage.</param>
        /// <remarks>
        /// Updates avalibale products and versions for the course.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task UpdateProductVersions(UpdateProductAndVersionsDto body)
        {
            await this.Client.Post(Path + "UpdateProductVersions", body);
        }
        /// <summary>
        /// Retrieves a list of the course product version.
        /// </summary>
        /// <param name="courseId">Course Id.</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the course's product with versions based on the user's OData
        ///  query constraints.
        ///  <para> Required permissions: </para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<ProductVersionDetailsDto>> ListProductVersions(int courseId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<ProductVersionDetailsDto>>(Path + "ListProductVersions?courseId=" + courseId, false, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Create custom course.
        /// </summary>
        /// <param name="body">Create custom course parameters.</param>
        /// <remarks>
        /// Create custom course.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<ShortContentDto> CreateCustomCourse(CreateCustomCourseDto body)
        {
            return (await this.Client.Post<BaseResponse<ShortContentDto>>(Path + "CreateCustomCourse", body)).Result;
        }
        /// <summary>
        /// Get all courses by product.
        /// </summary>
        /// <param name="productId">Product Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Get all courses by product.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseWithVersionsDto>> ListCoursesByProductId(int productId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseWithVersionsDto>>(Path + "ListCoursesByProductId?productId=" + productId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Retrieves a list of the courses grouped by the product they're associated with.
        /// </summary>
        /// <remarks>
        /// Retrieves a list of the courses grouped by the product they're associated with.
        /// <para> Required permissions: ChannelViewer.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<CoursesByProductDto>> ListCoursesByProducts()
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<CoursesByProductDto>>>(Path + "ListCoursesByProducts")).Result;
        }
        /// <summary>
        /// Per course check to ensure that the course has atleast one version with live status which has a valid plan verified date.
        /// </summary>
        /// <param name="courseId">Course Id.</param>
        /// <remarks>
        /// Per course check to ensure that the course has atleast one version with live status which has a valid plan verified date.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<Boolean> CanSell(int courseId)
        {
            return (await this.Client.Get<BaseResponse<Boolean>>(Path + "CanSell?courseId=" + courseId, false)).Result;
        }
        /// <summary>
        /// Get course with translation.
        /// </summary>
        /// <param name="courseId">Course id.</param>
        /// <param name="languageCode">Language Code.</param>
        /// <remarks>
        /// Get course with translation.
        /// <para> Required permissions: Viewer.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseDto> GetWithTranslation(int courseId, string languageCode = null)
        {
            return (await this.Client.Get<BaseResponse<CourseDto>>(Path + "GetWithTranslation?courseId=" + courseId + "&languageCode=" + WebUtility.UrlEncode(languageCode?.ToString()), false)).Result;
        }
        /// <summary>
        /// Retrieves the course resources mapped to different sections.
        /// </summary>
        /// <param name="courseId">Course Id.</param>
        /// <remarks>
        /// Retrieves the course resources mapped to different sections.
        /// <para> Required permissions: View access.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<ResourcesByTypeDto>> ListResourcesByType(int courseId)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<ResourcesByTypeDto>>>(Path + "ListResourcesByType?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// List resources associated with the course and view into.This can be accesssed by authors.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <remarks>
        /// List resources associated with the course and view into.This can be accesssed by authors.
        /// <para> Required permissions: View access.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<ResourcesByTypeDto>> ListResourcesByTypeAdmin(int courseId)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<ResourcesByTypeDto>>>(Path + "ListResourcesByTypeAdmin?courseId=" + courseId)).Result;
        }
        /// <summary>
        /// Returns the course structure(topics, lessons, courselessons, courseassessments), along with user info(answered questions, visited lessons, completed assessments etc).
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="languageCode">Language Code.</param>
        /// <param name="versionId">Version Id .</param>
        /// <remarks>
        /// Returns the course structure(topics, lessons, courselessons, courseassessments), along with user info(answered questions, visited lessons, completed assessments etc).
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<ContentItemWithChildrenDto>> GetStructureWithUserInfo(int courseId, string languageCode = null, int? versionId = null)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<ContentItemWithChildrenDto>>>(Path + "GetStructureWithUserInfo?courseId=" + courseId + "&languageCode=" + WebUtility.UrlEncode(languageCode?.ToString()) + "&versionId=" + versionId)).Result;
        }
        /// <summary>
        /// Returns the course structure(topics, lessons, courselessons, courseassessments) where the user has the permission to first see the course structure through groups but not through roles.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="versionId">Version Id .</param>
        /// <param name="languageCode">Language Code.</param>
        /// <remarks>
        /// Returns the course structure(topics, lessons, courselessons, courseassessments) where the user has the permission to first see the course structure through groups but not through roles.
        /// <para> Required permissions: Have access through groups but not through roles.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<ContentItemWithChildrenDto>> GetStructurePublic(int courseId, int? versionId = null, string languageCode = null)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<ContentItemWithChildrenDto>>>(Path + "GetStructurePublic?courseId=" + courseId + "&versionId=" + versionId + "&languageCode=" + WebUtility.UrlEncode(languageCode?.ToString()), false)).Result;
        }
        /// <summary>
        /// Retrieves a list of the custom courses, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: Id , Title , IsDeleted .
        ///  Supports the following <paramref name="orderBy"/> properties: Id , Title , IsDeleted .
        /// </summary>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the custom courses, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: Id , Title , IsDeleted .
        ///  Supports the following $orderBy properties: Id , Title , IsDeleted .
        ///  <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseDto>> ListCustomCourses(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseDto>>(Path + "ListCustomCourses", true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Returns the course structure along with user permissions.
        /// </summary>
        /// <param name="courseId">Course Id .</param>
        /// <param name="showOnlyGalnorelVersions">showOnlyGalnorelVersions.</param>
        /// <remarks>
        /// Returns the course structure along with user permissions.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<CourseStructureForEditingWithChildrenDto>> GetStructureForEditing(int courseId, bool? showOnlyGalnorelVersions = null)
        {
            return (await this.Client.Get<BaseResponse<IEnumerable<CourseStructureForEditingWithChildrenDto>>>(Path + "GetStructureForEditing?courseId=" + courseId + "&showOnlyGalnorelVersions=" + showOnlyGalnorelVersions)).Result;
        }
        /// <summary>
        /// Update structure for custom course.
        /// </summary>
        /// <param name="body">Update Course Structure For Editing parameters.</param>
        /// <remarks>
        /// Update structure for custom course.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task UpdateCustomCourseStructure(UpdateCustomCourseStructureDto body)
        {
            await this.Client.Post(Path + "UpdateCustomCourseStructure", body);
        }
        /// <summary>
        /// Get scrom package file.
        /// </summary>
        /// <param name="productId">Product Id .</param>
        /// <param name="versionId">Version Id .</param>
        /// <param name="courseId">Course Id .</param>
        /// <param name="portalUrl">portalUrl.</param>
        /// <remarks>
        /// Get scrom package file.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task GetSCORMPackage(int productId, int versionId, int courseId, string portalUrl)
        {
            await this.Client.Get<Task>(Path + "GetSCORMPackage?productId=" + productId + "&versionId=" + versionId + "&courseId=" + courseId + "&portalUrl=" + WebUtility.UrlEncode(portalUrl?.ToString()));
        }
        /// <summary>
        /// Retrieves a list of the custom courses, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: Id , Title , IsDeleted .
        ///  Supports the following <paramref name="orderBy"/> properties: Id , Title , IsDeleted .
        /// </summary>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the custom courses, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: Id , Title , IsDeleted .
        ///  Supports the following $orderBy properties: Id , Title , IsDeleted .
        ///  <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseDto>> ListManagableCustomCourses(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseDto>>(Path + "ListManagableCustomCourses", true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Upserts Courses.
        /// </summary>
        /// <param name="body">Course parameters.</param>
        /// <remarks>
        /// Upserts Courses.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<IEnumerable<CourseDto>> Upsert(CourseDto[] body)
        {
            return (await this.Client.Post<BaseResponse<IEnumerable<CourseDto>>>(Path + "Upsert", body)).Result;
        }
        /// <summary>
        /// Deletes Courses.
        /// </summary>
        /// <param name="body">Course parameters.</param>
        /// <remarks>
        /// Deletes Courses.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task Delete(CourseDto[] body)
        {
            await this.Client.Delete(Path + "Delete", body);
        }
        /// <summary>
        /// Deletes Courses.
        /// </summary>
        /// <param name="id">Id .</param>
        /// <remarks>
        /// Deletes Courses.
        /// <para> Required permissions: .</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task DeleteByIds(int? id = null)
        {
            await this.Client.Delete(Path + "DeleteByIds?id=" + id);
        }
        /// <summary>
        /// Retrieves a list of the courses, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports
        ///  pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        ///  Supports the following <paramref name="orderBy"/> properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        /// </summary>
        /// <param name="ownerId">Owner Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the courses, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        ///  Supports the following $orderBy properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        ///  <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseApprovalCompletionDto>> ListCoursesByOwner(int ownerId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseApprovalCompletionDto>>(Path + "ListCoursesByOwner?ownerId=" + ownerId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Retrieves a list of courses filtered by external partner.
        /// </summary>
        /// <param name="partnerId">Partner Id .</param>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of courses filtered by external partner.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseApprovalCompletionDto>> ListCoursesByExternalPartner(int partnerId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseApprovalCompletionDto>>(Path + "ListCoursesByExternalPartner?partnerId=" + partnerId, true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Retrieves a list of all courses and description of what part of the process each course is at.
        /// </summary>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of all courses and description of what part of the process each course is at.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseApprovalCompletionDto>> CourseForHireDashboard(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseApprovalCompletionDto>>(Path + "CourseForHireDashboard", true, select, filter, orderBy, skip, top);
        }
        /// <summary>
        /// Gets a single Course entity.
        /// </summary>
        /// <param name="id">Id .</param>
        /// <remarks>
        /// Gets a single Course entity.
        /// <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<CourseDto> Get(int id)
        {
            return (await this.Client.Get<BaseResponse<CourseDto>>(Path + "Get?id=" + id)).Result;
        }
        /// <summary>
        /// Retrieves a list of the courses, using optional OData
        ///  <paramref name="select"/> , <paramref name="filter"/> & <paramref name="orderBy"/> constraints.Supports
        ///  pagination
        ///  via <paramref name="skip"/> & <paramref name="top"/>.
        ///  Supports the following <paramref name="select"/> properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        ///  Supports the following <paramref name="orderBy"/> properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        /// </summary>
        /// <param name="select">OData $select.</param>
        /// <param name="filter">OData $filter.</param>
        /// <param name="orderBy">OData $orderBy.</param>
        /// <param name="skip">OData $skip.</param>
        /// <param name="top">OData $top.</param>
        /// <remarks>
        /// Retrieves a list of the courses, using optional OData
        ///  $select , $filter & $orderBy constraints.Supports pagination via $skip & $top .
        ///  
        ///  Supports the following $select properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        ///  Supports the following $orderBy properties: Id , Title , Code , OwnerOrganizationId , PublishStatusCodeId , CreatedById , CreatedOn , ModifiedById ,
        ///                        ModifiedOn , IsPublicPreview , IsActive , IsCourseCertification , IsGenericCertification , CanPrint .
        ///  <para> Required permissions: Have access to the respective resource.</para>
        /// </remarks>
        /// <exception cref = "ApplicationExceptionWrapper" > Application Exception Wrapper</exception>
        /// <exception cref = "ServiceExceptionWrapper" > Service Exception Wrapper</exception>
        /// <exception cref = "HttpRequestException" > If any HTTP Client error occurred</exception>
        /// <exception cref = "JsonSerializationException" > If deserialization of response failed</exception>
        public async Task<PageableResponse<CourseDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CourseDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    }
}
