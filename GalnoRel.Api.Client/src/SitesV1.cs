/*
 * Provides the standard record endpoints for sites under /V1/Sites/: get by id, a paged list, an
 * upsert of an array, and deletion by id or by records. Every call goes through the shared Client
 * with the flag set to true. Get and Upsert return the unwrapped BaseResponse Result, and List
 * returns the PageableResponse whole so its paging data survives.
 */
namespace GalnoRel.Api.Client.Classes
{
    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    public class SitesV1 
    {
        private readonly Client Client;

        private readonly string Path;

        public SitesV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
            
            Path = "/V1/Sites/";
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.SiteDto> Get(int id)
        {
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.SiteDto>>(Path + "Get?id=" + id, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SiteDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The select, filter, orderBy, skip and top values go to Client.Get separately, not
            // into the URL.
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SiteDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SiteDto>> Upsert(GalnoRel.Dto.SiteDto[] body)
        {
            return (await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SiteDto>>>(Path + "Upsert", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task DeleteByIds(int? id = null)
        {
            // A null id leaves the id parameter empty.
            await Client.Delete(Path + "DeleteByIds?id=" + id, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task Delete(GalnoRel.Dto.SiteDto[] body)
        {
            // The site records are sent as the body of the delete, unlike DeleteByIds above.
            await Client.Delete(Path + "Delete", body, true);
        
        }
    }
    #pragma warning restore 108
    #pragma warning restore 114
}
