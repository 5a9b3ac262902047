/*
 * Wraps the payment-provider endpoints of the shared Client under the "/V1/PaymentProviders/"
 * prefix. Reads and upserts unwrap BaseResponse to its Result, List returns the PageableResponse
 * as it is, and the two delete methods return nothing. Every request here passes true as the
 * Client's second argument.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;


namespace GalnoRel.Api.Client.Classes
{
  public class PaymentProvidersV1
  {

    private readonly Client Client;
    private readonly string Path;

    public PaymentProvidersV1(Client client)
    {
      // Throwing here means no method needs its own null check on Client.
      this.Client = client ?? throw new ArgumentNullException("client");
      this.Path = "/V1/PaymentProviders/";
    }



    /// <returns>OK</returns>
    public async Task<IEnumerable<PaymentProviderImplementationDto>> ListImplementations(int providerId)
    {
      // providerId is a non-nullable int, so the query always carries a number.
      var result = await this.Client.Get<BaseResponse<IEnumerable<PaymentProviderImplementationDto>>>(this.Path + "ListImplementations?providerId=" + providerId, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PaymentProviderImplementationDto>> UpdateImplementations(UpdatePaymentProviderImplementationsDto body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<PaymentProviderImplementationDto>>>(this.Path + "UpdateImplementations", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PaymentProviderDto> Get(int id)
    {
      var result = await this.Client.Get<BaseResponse<PaymentProviderDto>>(this.Path + "Get?id=" + id, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PaymentProviderDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // Paging and filtering arguments go to Client.Get separately rather than being appended to
      // the path.
      return await this.Client.Get<PageableResponse<PaymentProviderDto>>(this.Path + "List", true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PaymentProviderDto>> Upsert(PaymentProviderDto[] body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<PaymentProviderDto>>>(this.Path + "Upsert", body, true);
      return result.Result;
    }
           
    public async Task DeleteByIds(int? id = null)
    {
      // A null id concatenates as an empty string, giving "DeleteByIds?id=" with no value.
      await this.Client.Delete(this.Path + "DeleteByIds?id=" + id, true);
    }
      
    public async Task Delete(PaymentProviderDto[] body)
    {
      // Passes the whole array to the Client.Delete overload that takes a body, instead of putting
      // ids in the query string.
      await this.Client.Delete(this.Path + "Delete", body, true);
    }
    
  }
}
