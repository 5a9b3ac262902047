/*
 * Wraps the support endpoints under /V1/Support/ for answers and the questions linked to them, all
 * through the shared Client with the flag set to true. Answers have the usual Get, List, Upsert
 * and two delete calls. Questions can be listed overall or by answer, and reassigned through
 * UpdateAnswerQuestions. Single and upsert results are unwrapped from BaseResponse.Result, while
 * the three list calls return PageableResponse whole.
 */
namespace GalnoRel.Api.Client.Classes
{
    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    public class SupportV1 
    {
        private readonly Client Client;

        private readonly string Path;

        public SupportV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
            
            Path = "/V1/Support/";
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SupportQuestionDto>> ListQuestions(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The paging options go to Client.Get as separate arguments, not into the URL.
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SupportQuestionDto>>(Path + "ListQuestions", true, select, filter, orderBy, skip, top);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SupportQuestionDto>> ListQuestionsByAnswer(int answerId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // answerId is already in this path's query string, and the paging options are passed
            // beside it. For example, answerId 4 gives "ListQuestionsByAnswer?answerId=4".
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SupportQuestionDto>>(Path + "ListQuestionsByAnswer?answerId=" + answerId, true, select, filter, orderBy, skip, top);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SupportQuestionDto>> UpdateAnswerQuestions(GalnoRel.Dto.UpdateSupportAnswerQuestions body)
        {
            // Returns the question list from Result once the update has been posted.
            return (await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SupportQuestionDto>>>(Path + "UpdateAnswerQuestions", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.SupportAnswerDto> Get(int id)
        {
            // Get and the record calls below work on answers, not questions.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.SupportAnswerDto>>(Path + "Get?id=" + id, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SupportAnswerDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Pages through answers the same way ListQuestions pages through questions.
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SupportAnswerDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SupportAnswerDto>> Upsert(GalnoRel.Dto.SupportAnswerDto[] body)
        {
            return (await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SupportAnswerDto>>>(Path + "Upsert", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task DeleteByIds(int? id = null)
        {
            // A null id sends "DeleteByIds?id=" with an empty value.
            await Client.Delete(Path + "DeleteByIds?id=" + id, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task Delete(GalnoRel.Dto.SupportAnswerDto[] body)
        {
            // The answer records go as the body of Client.Delete rather than as ids in the query.
            await Client.Delete(Path + "Delete", body, true);
        
        }
    }
    #pragma warning restore 108
    #pragma warning restore 114
}
