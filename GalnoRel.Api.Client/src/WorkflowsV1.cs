/*
 * Wraps the workflow endpoints of a remote API. Each method builds a relative URL under the shared
 * "/V1/Workflows/" prefix, concatenates any query parameters, and hands the call to the injected
 * Client. List methods unwrap the Result of a BaseResponse. Pageable methods return the whole
 * PageableResponse and pass select, filter, orderBy, skip and top to Client.Get.
 */
using System;
using System.Net;
using System.Threading.Tasks;

using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{    
    public class WorkflowsV1
    {
        private readonly Client Client;
        private readonly string Path;
        
        public WorkflowsV1(Client client)
        {
            // A null client is rejected here, so later calls cannot fail on it.
            Client = client ?? throw new ArgumentNullException(nameof(client));
            // The prefix ends with a slash, so endpoint names are appended without one.
            Path = "/V1/Workflows/";
        }

        public async Task UpdateTranslationAssignees(UpdateTranslationWorkflowAssigneesDto body)
        {
            await Client.Post(Path+"UpdateTranslationAssignees", body, true);
        }

        public async Task<System.Collections.Generic.IEnumerable<TranslationWorkflowAssigneeDto>> ListAssignees(int parentId, GalnoRel.Dto.Enums.ContentItemTypes parentType, string languageCode)
        {
            // A null languageCode becomes an empty value, giving a URL ending in "&languageCode=".
            // Other values are URL-encoded. parentType is appended through its ToString, so the
            // enum member name goes into the query.
            return  (await this.Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<TranslationWorkflowAssigneeDto>>>(Path + "ListAssignees?parentId=" + parentId + "&" + "parentType=" + parentType + "&" + "languageCode=" + (languageCode != null ? WebUtility.UrlEncode(languageCode) : ""), true)).Result;
        }
        
         public async Task<PageableResponse<WorkflowHistoryDto>> ListHistoryByItem(int workflowId, int itemId, string languageCode = default(string), string[] select = default(string[]), string filter = default(string), string[] orderBy = default(string[]), int? skip = default(int?), int? top = default(int?))
        {
            // The paging arguments are not put into the URL here but passed to Client.Get
            // separately.
            return await this.Client.Get<PageableResponse<WorkflowHistoryDto>>(Path+"ListHistoryByItem" + "?" + "workflowId=" + workflowId + "&" + "itemId=" + itemId + "&" + "languageCode=" + (languageCode != null ? WebUtility.UrlEncode(languageCode) : ""), true, select, filter, orderBy, skip, top);
        }

         public async Task<System.Collections.Generic.IEnumerable<WorkflowStatusDetailsDto>> GetTaskStatus()
        {
            return  (await this.Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<WorkflowStatusDetailsDto>>>(Path+"GetTaskStatus", true)).Result;
        }
        
         public async Task<System.Collections.Generic.IEnumerable<WorkflowWorkLoadByUserDto>> GetWorkloadByUser()
        {
            return  (await this.Client.Get<BaseResponse<System.Collections.Generic.IEnumerable<WorkflowWorkLoadByUserDto>>>(Path+"GetWorkloadByUser", true)).Result;
        }
        
         public async Task<PageableResponse<WorkFlowStepDto>> ListWorkflowSteps(int workflowId, string[] select = default(string[]), string filter = default(string), string[] orderBy = default(string[]), int? skip = default(int?), int? top = default(int?))
        {
            // Only workflowId is placed in the query string.
            return await this.Client.Get<PageableResponse<WorkFlowStepDto>>(Path+"ListWorkflowSteps" + "?" + "workflowId=" + workflowId, true, select, filter, orderBy, skip, top);
        }
    }
}
