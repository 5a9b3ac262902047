/*
 * Exposes the sales-tax endpoints under /V1/SalesTaxes/ as async calls on a shared Client. They
 * cover tax records, tax providers, and tax-exemption requests identified by a string requestId.
 * Each method adds an endpoint name and query to Path and hands off to Client.Get, Client.Post or
 * Client.Delete with a boolean flag. Results wrapped in BaseResponse are unwrapped to Result,
 * while the two paged list calls return PageableResponse whole. Only List and
 * RequestSalesTaxExemption pass false as the flag; every other call here passes true.
 */
namespace GalnoRel.Api.Client.Classes
{
    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    public class SalesTaxesV1 
    {
        /// <summary>
        /// Set once by the constructor, which refuses null.
        /// </summary>
        private readonly Client Client;

        private readonly string Path;

        public SalesTaxesV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
            
            // Fixed prefix, ending in a slash, for every endpoint URL in this class.
            Path = "/V1/SalesTaxes/";
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SalesTaxDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // select, filter, orderBy, skip and top go to Client.Get as separate arguments rather
            // than into this URL.
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SalesTaxDto>>(Path + "List", false, select, filter, orderBy, skip, top);
        }

        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SalesTaxProviderDto>> ListProviders()
        {
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SalesTaxProviderDto>>>(Path + "ListProviders", true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SalesTaxDto>> Upsert(GalnoRel.Dto.SalesTaxDto[] body)
        {
            return (await Client.Post<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SalesTaxDto>>>(Path + "Upsert", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task Delete(GalnoRel.Dto.SalesTaxDto[] body)
        {
            await Client.Delete(Path + "Delete", body, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task DeleteByIds(int? id = null)
        {
            await Client.Delete(Path + "DeleteByIds?id=" + id, true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SalesTaxExemptionDto>> ListSalesTaxExemptionsByContact(int contactId, GalnoRel.Dto.Enums.ContactTypes contactType)
        {
            // contactType is added as its enum name without encoding, next to the raw integer
            // contactId.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<System.Collections.Generic.IEnumerable<GalnoRel.Dto.SalesTaxExemptionDto>>>(Path + "ListSalesTaxExemptionsByContact?contactId=" + contactId + "&contactType=" + contactType, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SalesTaxExemptionDto>> ListSalesTaxExemptions(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Same paging pattern as List, but with the flag set to true.
            return await Client.Get<GalnoRel.Dto.PageableResponse<GalnoRel.Dto.SalesTaxExemptionDto>>(Path + "ListSalesTaxExemptions", true, select, filter, orderBy, skip, top);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.ResourceAccessTokenDto> RequestCertificateAccessToken(string requestId, bool requestWrite)
        {
            // requestId is a string and is therefore URL-encoded, with null sent as empty, whereas
            // requestWrite is added as "True" or "False".
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.ResourceAccessTokenDto>>(Path + "RequestCertificateAccessToken?requestId=" + (requestId == null ? "" : System.Net.WebUtility.UrlEncode(requestId)) + "&requestWrite=" + requestWrite, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.SalesTaxExemptionDto> GetSalesTaxExemption(string requestId)
        {
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.SalesTaxExemptionDto>>(Path + "GetSalesTaxExemption?requestId=" + (requestId == null ? "" : System.Net.WebUtility.UrlEncode(requestId)), true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.SalesTaxExemptionDto> UpdateSalesTaxExemption(GalnoRel.Dto.SalesTaxExemptionDto body)
        {
            return (await Client.Post<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.SalesTaxExemptionDto>>(Path + "UpdateSalesTaxExemption", body, true)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.SalesTaxExemptRequestResultDto> RequestSalesTaxExemption(GalnoRel.Dto.RequestSalesTaxExemptionDto body)
        {
            // Submitting an exemption request is the only call here, besides List, that passes
            // false; the result object is read from Result.
            return (await Client.Post<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.SalesTaxExemptRequestResultDto>>(Path + "RequestSalesTaxExemption", body, false)).Result;
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task AcceptSalesTaxExemptionRequest(string requestId)
        {
            // Accepting a request is a GET with no result, whereas rejecting and removing, below,
            // go through Client.Delete.
            await Client.Get<System.Threading.Tasks.Task>(Path + "AcceptSalesTaxExemptionRequest?requestId=" + (requestId == null ? "" : System.Net.WebUtility.UrlEncode(requestId)), true);
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task RejectSalesTaxExemptionRequest(string requestId = null, string reason = null)
        {
            // Both parameters are optional. requestId "r1" with reason "too late" gives
            // "requestId=r1&reason=too+late", and a null parameter keeps its key with an empty
            // value.
            await Client.Delete(Path + "RejectSalesTaxExemptionRequest?requestId=" + (requestId == null ? "" : System.Net.WebUtility.UrlEncode(requestId)) + "&reason=" + (reason == null ? "" : System.Net.WebUtility.UrlEncode(reason)), true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task RemoveSalesTaxExemptionRequest(string requestId = null)
        {
            // A null requestId sends "requestId=" with no value.
            await Client.Delete(Path + "RemoveSalesTaxExemptionRequest?requestId=" + (requestId == null ? "" : System.Net.WebUtility.UrlEncode(requestId)), true);
        
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task<GalnoRel.Dto.SalesTaxDto> Get(int id)
        {
            // Unwraps the single tax record from BaseResponse.
            return (await Client.Get<GalnoRel.Dto.BaseResponse<GalnoRel.Dto.SalesTaxDto>>(Path + "Get?id=" + id, true)).Result;
        }
    }
    #pragma warning restore 108
    #pragma warning restore 114
}
