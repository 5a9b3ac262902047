/*
 * Wraps the price-list-revision endpoints of the shared Client under the "/V1/PriceListRevisions/"
 * prefix, including copy and inventory operations alongside the usual get, list, upsert and
 * delete. Query values are concatenated into the path, and paging arguments are passed to
 * Client.Get separately. BaseResponse results are unwrapped to their Result, while pageable lists
 * come back whole. Every request passes true as the Client's second argument.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;


namespace GalnoRel.Api.Client.Classes
{
  public class PriceListRevisionsV1
  {

    private readonly Client Client;
    private readonly string Path;

    public PriceListRevisionsV1(Client client)
    {
      this.Client = client ?? throw new ArgumentNullException("client");
      this.Path = "/V1/PriceListRevisions/";
    }



    public async Task<PriceListRevisionDto> CopyRevision(int revisionId)
    {
      // Sent through Client.Get with the revision id in the query, and the returned revision DTO
      // is unwrapped from BaseResponse.
      var result = await this.Client.Get<BaseResponse<PriceListRevisionDto>>(this.Path + "CopyRevision?revisionId=" + revisionId, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PriceListRevisionInventoryDto>> ListInventory(int revisionId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // revisionId is a non-nullable int, so the query always has a number before the paging
      // arguments are applied.
      return await this.Client.Get<PageableResponse<PriceListRevisionInventoryDto>>(this.Path + "ListInventory?revisionId=" + revisionId, true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PriceListRevisionInventoryDto>> ListPartnerResaleBillingInventory(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // Keyed by organization rather than by revision, but it returns the same inventory DTO type
      // as ListInventory.
      return await this.Client.Get<PageableResponse<PriceListRevisionInventoryDto>>(this.Path + "ListPartnerResaleBillingInventory?organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PriceListRevisionInventoryDto>> UpdateInventory(UpdatePriceListRevisionInventoryDto body)
    {
      // Posts a single update DTO and returns the resulting inventory rows as a sequence.
      var result = await this.Client.Post<BaseResponse<IEnumerable<PriceListRevisionInventoryDto>>>(this.Path + "UpdateInventory", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PriceListRevisionDto> Get(int id)
    {
      var result = await this.Client.Get<BaseResponse<PriceListRevisionDto>>(this.Path + "Get?id=" + id, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PriceListRevisionDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      return await this.Client.Get<PageableResponse<PriceListRevisionDto>>(this.Path + "List", true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PriceListRevisionDto>> Upsert(PriceListRevisionDto[] body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<PriceListRevisionDto>>>(this.Path + "Upsert", body, true);
      return result.Result;
    }
           
    public async Task DeleteByIds(int? id = null)
    {
      // A null id concatenates as an empty string, giving "DeleteByIds?id=" with no value.
      await this.Client.Delete(this.Path + "DeleteByIds?id=" + id, true);
    }
      
    public async Task Delete(PriceListRevisionDto[] body)
    {
      // Passes the array to the Client.Delete overload that takes a body.
      await this.Client.Delete(this.Path + "Delete", body, true);
    }
    
  }
}
