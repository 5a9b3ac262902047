/*
 * Exposes inventory endpoints as async methods that build relative URLs under a fixed prefix and
 * send them through a shared Client. Single-object and plain-list results come from the Result of
 * a BaseResponse envelope, and pageable lists return the PageableResponse directly. SKU lookups
 * URL-encode the SKU before placing it in the query, while numeric ids are interpolated as they
 * are.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalnoRel.Dto;
namespace GalnoRel.Api.Client.Classes
{
    public class InventoryV1
    {
        private readonly Client Client;

        private readonly string Path;

        public InventoryV1(Client client)
        {
            Client = client ?? throw new ArgumentNullException("client");
            Path = "/V1/Inventory/";
        }
    

        
        public async Task<IEnumerable<InventoryItemDto>> UpdateItems(UpdateInventoryItemsDto body)
        {
            var result = await Client.Post<BaseResponse<IEnumerable<InventoryItemDto>>>($"{Path}UpdateItems", body);
            return result.Result;
        }
    
        
        public async Task<InventoryDto> GetBySku(string sku)
        {
            // UrlEncode keeps SKUs with reserved characters intact in the query: "A B&C" becomes
            // "A+B%26C". A null sku stays null through ?. and UrlEncode, so the value is written
            // as empty.
            var result = await Client.Get<BaseResponse<InventoryDto>>($"{Path}GetBySku?sku={System.Net.WebUtility.UrlEncode(sku?.ToString())}");
            return result.Result;
        }
    
        
        public async Task<IEnumerable<InventoryItemDto>> ListItems(int inventoryId)
        {
            var result = await Client.Get<BaseResponse<IEnumerable<InventoryItemDto>>>($"{Path}ListItems?inventoryId={inventoryId}");
            return result.Result;
        }
    
        
        public async Task<InventoryWithPriceDto> GetWithPriceBySku(string sku, int? partnerId = null)
        {
            // A null partnerId leaves "partnerId=" empty. Like ListWebProducts and
            // ListWebSkusByCourse, this call passes false as Client's second argument.
            var result = await Client.Get<BaseResponse<InventoryWithPriceDto>>($"{Path}GetWithPriceBySku?sku={System.Net.WebUtility.UrlEncode(sku?.ToString())}&partnerId={partnerId}", false);
            return result.Result;
        }
    
        
        public async Task<IEnumerable<InventoryWithPriceDto>> ListWebProducts(bool? subscriptionsOnly = null)
        {
            // A nullable bool interpolates as "True", "False" or, when null, empty, so true is
            // sent as subscriptionsOnly=True.
            var result = await Client.Get<BaseResponse<IEnumerable<InventoryWithPriceDto>>>($"{Path}ListWebProducts?subscriptionsOnly={subscriptionsOnly}", false);
            return result.Result;
        }
    
        
        public async Task<PageableResponse<InventoryWithPriceDto>> ListWebSkusByCourse(int courseId, int? partnerId = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Fixed parameters go in the URL, while the paging options are passed to Client
            // separately; skip and top are forwarded as given.
            return await Client.Get<PageableResponse<InventoryWithPriceDto>>($"{Path}ListWebSkusByCourse?courseId={courseId}&partnerId={partnerId}", false, select, filter, orderBy, skip, top);
        }
    

        public async Task<IEnumerable<InventoryDto>> Upsert(InventoryDto[] body)
        {
            var result = await Client.Post<BaseResponse<IEnumerable<InventoryDto>>>($"{Path}Upsert", body);
            return result.Result;
        }
    

        public async Task Delete(InventoryDto[] body)
        {
            await Client.Delete($"{Path}Delete", body);
        }
    
        
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete($"{Path}DeleteByIds?id={id}");
        }
    
        
        public async Task<InventoryDto> Get(int id)
        {
            var result = await Client.Get<BaseResponse<InventoryDto>>($"{Path}Get?id={id}");
            return result.Result;
        }
    
        
        public async Task<PageableResponse<InventoryDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<InventoryDto>>($"{Path}List", true, select, filter, orderBy, skip, top);
        }
    }
}
