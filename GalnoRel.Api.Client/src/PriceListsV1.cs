/*
 * Wraps the price-list endpoints of the shared Client under the "/V1/PriceLists/" prefix.
 * ListRevisions reaches revisions through their parent list, and the other methods handle the
 * lists themselves. BaseResponse results are unwrapped to their Result, and pageable lists are
 * returned whole.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;


namespace GalnoRel.Api.Client.Classes
{
  public class PriceListsV1
  {

    private readonly Client Client;
    private readonly string Path;

    public PriceListsV1(Client client)
    {
      // A null client fails at construction.
      this.Client = client ?? throw new ArgumentNullException("client");
      this.Path = "/V1/PriceLists/";
    }



    /// <returns>OK</returns>
    public async Task<PageableResponse<PriceListRevisionDto>> ListRevisions(int priceListId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // The price list id goes into the query string, and paging arguments are passed to
      // Client.Get separately.
      return await this.Client.Get<PageableResponse<PriceListRevisionDto>>(this.Path + "ListRevisions?priceListId=" + priceListId, true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<PriceListDto> Get(int id)
    {
      var result = await this.Client.Get<BaseResponse<PriceListDto>>(this.Path + "Get?id=" + id, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PriceListDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      return await this.Client.Get<PageableResponse<PriceListDto>>(this.Path + "List", true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PriceListDto>> Upsert(PriceListDto[] body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<PriceListDto>>>(this.Path + "Upsert", body, true);
      return result.Result;
    }
           
    public async Task DeleteByIds(int? id = null)
    {
      // A null id concatenates as an empty string, giving "DeleteByIds?id=" with no value.
      await this.Client.Delete(this.Path + "DeleteByIds?id=" + id, true);
    }
      
    public async Task Delete(PriceListDto[] body)
    {
      // Sends the whole array to the Client.Delete overload that takes a body.
      await this.Client.Delete(this.Path + "Delete", body, true);
    }
    
  }
}
