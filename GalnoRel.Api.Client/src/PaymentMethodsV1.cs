/*
 * Wraps the payment-method endpoints of the shared Client, turning each method into a request
 * whose path is the fixed prefix plus an endpoint name and, where needed, a query string built
 * from the arguments. Single reads and upserts come back wrapped in BaseResponse and are unwrapped
 * to their Result, while list reads return the whole PageableResponse. Update and delete methods
 * await the request and return nothing. Neither field changes after construction, so the methods
 * can be called in any order.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;


namespace GalnoRel.Api.Client.Classes
{
  public class PaymentMethodsV1
  {

    private readonly Client Client;
    private readonly string Path;

    public PaymentMethodsV1(Client client)
    {
      // A null client fails here, at construction, instead of on the first request.
      this.Client = client ?? throw new ArgumentNullException("client");
      // The trailing slash lets each method append its endpoint name directly, e.g.
      // "/V1/PaymentMethods/" + "List" gives "/V1/PaymentMethods/List".
      this.Path = "/V1/PaymentMethods/";
    }



    /// <returns>OK</returns>
    public async Task<PageableResponse<PaymentMethodDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // Of all the calls in this class, only this one passes false as the second argument to
      // Client.Get.
      return await this.Client.Get<PageableResponse<PaymentMethodDto>>(this.Path + "List", false, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<StoredPaymentCredentialDto>> ListStoredPaymentCredentials(int contactId, ContactTypes type, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // type is concatenated through the enum's ToString, so a defined member appears in the query
      // by name, not by number.
      return await this.Client.Get<PageableResponse<StoredPaymentCredentialDto>>(this.Path + "ListStoredPaymentCredentials?contactId=" + contactId + "&type=" + type, true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<StoredPaymentCredentialDto> GetStoredPaymentCredential(int storedPaymentCredentialId)
    {
      var result = await this.Client.Get<BaseResponse<StoredPaymentCredentialDto>>(this.Path + "GetStoredPaymentCredential?storedPaymentCredentialId=" + storedPaymentCredentialId, true);
      return result.Result;
    }
      
    public async Task UpdateCreditCardPaymentCredentials(UpdateCreditCardPaymentCredentialDto body)
    {
      await this.Client.Put(this.Path + "UpdateCreditCardPaymentCredentials", body, true);
    }
      
    /// <returns>OK</returns>
    public async Task<StoredPaymentCredentialDto> InsertOrUpdatePaymentCredential(AddStoredPaymentCredentialDto body)
    {
      var result = await this.Client.Post<BaseResponse<StoredPaymentCredentialDto>>(this.Path + "InsertOrUpdatePaymentCredential", body, true);
      return result.Result;
    }
      
    public async Task DeletePaymentCredential(int? credentialId = null)
    {
      // A null credentialId concatenates as an empty string, so the request goes to
      // "DeletePaymentCredential?credentialId=" with no value.
      await this.Client.Delete(this.Path + "DeletePaymentCredential?credentialId=" + credentialId, true);
    }
      
    /// <returns>OK</returns>
    public async Task<PaymentMethodDto> Get(int id)
    {
      var result = await this.Client.Get<BaseResponse<PaymentMethodDto>>(this.Path + "Get?id=" + id, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PaymentMethodDto>> Upsert(PaymentMethodDto[] body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<PaymentMethodDto>>>(this.Path + "Upsert", body, true);
      return result.Result;
    }
           
    public async Task DeleteByIds(int? id = null)
    {
      await this.Client.Delete(this.Path + "DeleteByIds?id=" + id, true);
    }
      
    public async Task Delete(PaymentMethodDto[] body)
    {
      await this.Client.Delete(this.Path + "Delete", body, true);
    }
    
  }
}
