/*
 * Wraps the product-category endpoints of the shared Client under the "/V1/ProductCategories/"
 * prefix, with get, list, upsert and two forms of delete. Each method appends its endpoint name to
 * the prefix and passes true as the Client's second argument.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;


namespace GalnoRel.Api.Client.Classes
{
  public class ProductCategoriesV1
  {

    private readonly Client Client;
    private readonly string Path;

    public ProductCategoriesV1(Client client)
    {
      this.Client = client ?? throw new ArgumentNullException("client");
      this.Path = "/V1/ProductCategories/";
    }



    /// <returns>OK</returns>
    public async Task<ProductCategoryDto> Get(int id)
    {
      var result = await this.Client.Get<BaseResponse<ProductCategoryDto>>(this.Path + "Get?id=" + id, true);
      // Returns only the Result of the BaseResponse wrapper.
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<ProductCategoryDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      return await this.Client.Get<PageableResponse<ProductCategoryDto>>(this.Path + "List", true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<ProductCategoryDto>> Upsert(ProductCategoryDto[] body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<ProductCategoryDto>>>(this.Path + "Upsert", body, true);
      return result.Result;
    }
           
    public async Task DeleteByIds(int? id = null)
    {
      // A null id concatenates as an empty string, giving "DeleteByIds?id=" with no value.
      await this.Client.Delete(this.Path + "DeleteByIds?id=" + id, true);
    }
      
    public async Task Delete(ProductCategoryDto[] body)
    {
      // Passes the array to the Client.Delete overload that takes a body, instead of putting ids
      // in the query string.
      await this.Client.Delete(this.Path + "Delete", body, true);
    }
    
  }
}
