/*
 * Maps invoice, quote and payment endpoints to async methods over a shared Client, each appending
 * an action name and query string to a fixed prefix. Read calls either return a BaseResponse
 * envelope's Result, or return a PageableResponse whole with select, filter, orderBy, skip and top
 * forwarded to Client. Commands such as locking, completing and shipping invoices return no data,
 * so callers learn of failure only through what Client throws. ContactTypes parameters are written
 * into URLs by default enum formatting, which gives member names.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;
namespace GalnoRel.Api.Client.Classes
{
    public class InvoicesV1
    {
        /// <summary>
        /// Set once in the constructor; all requests share this instance.
        /// </summary>
        private readonly Client Client;

        private readonly string Path;

        public InvoicesV1(Client client)
        {
            Client = client ?? throw new ArgumentNullException("client");
            Path = "/V1/Invoices/";
        }
    

        
        public async Task<IEnumerable<SalesTaxResultDto>> RequestSalesTaxes(SalesTaxRequestDto body)
        {
            // Passes false as Post's third argument, as RegisterOfflineContent in the entitlements
            // wrapper does; the effect of that flag is decided inside Client.
            var result = await Client.Post<BaseResponse<IEnumerable<SalesTaxResultDto>>>($"{Path}RequestSalesTaxes", body, false);
            return result.Result;
        }
    
        
        public async Task<IEnumerable<SalesTaxResultDto>> CalculateTaxes(InvoiceWithInventoryDto body)
        {
            var result = await Client.Post<BaseResponse<IEnumerable<SalesTaxResultDto>>>($"{Path}CalculateTaxes", body);
            return result.Result;
        }
    
        
        public async Task<InvoiceDto> CopyQuote(CopyQuoteDto body)
        {
            var result = await Client.Post<BaseResponse<InvoiceDto>>($"{Path}CopyQuote", body);
            return result.Result;
        }
    
        
        public async Task VoidPayment(int? paymentId = null)
        {
            // Uses DELETE with the id in the query; a null paymentId is sent as an empty value.
            await Client.Delete($"{Path}VoidPayment?paymentId={paymentId}");
        }
    
        
        public async Task ShipInvoice(ShipInvoiceDto body)
        {
            await Client.Post($"{Path}ShipInvoice", body);
        }
    
        
        public async Task UnlockInvoice(int invoiceId)
        {
            // The deserialized value is discarded, so the call succeeds if it returns without an
            // exception from Client.
            await Client.Get<Task>($"{Path}UnlockInvoice?invoiceId={invoiceId}");
        }
    
        
        public async Task LockInvoiceForPayment(int invoiceId)
        {
            await Client.Get<Task>($"{Path}LockInvoiceForPayment?invoiceId={invoiceId}");
        }
    
        
        public async Task CompleteInvoice(int invoiceId, bool? sendToCustomer = null)
        {
            // A null sendToCustomer yields "sendToCustomer=" with no value; true yields
            // "sendToCustomer=True", because bool formats with a capital letter.
            await Client.Get<Task>($"{Path}CompleteInvoice?invoiceId={invoiceId}&sendToCustomer={sendToCustomer}");
        }
    
        
        public async Task PostPaymentToInvoice(MakePaymentDto body)
        {
            await Client.Post($"{Path}PostPaymentToInvoice", body);
        }
    
        
        public async Task<PageableResponse<StoredPaymentCredentialDto>> ListStoredPaymentCredentials(int contactId, ContactTypes type, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The enum is written through its default ToString, so the query carries the member
            // name, or the number if the value is not defined in ContactTypes.
            return await Client.Get<PageableResponse<StoredPaymentCredentialDto>>($"{Path}ListStoredPaymentCredentials?contactId={contactId}&type={type}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task<IEnumerable<InvoiceDisplayDto>> ListQuotesByOrganization(int organizationId)
        {
            var result = await Client.Get<BaseResponse<IEnumerable<InvoiceDisplayDto>>>($"{Path}ListQuotesByOrganization?organizationId={organizationId}");
            return result.Result;
        }
    
        
        public async Task<IEnumerable<InvoiceDisplayDto>> ListBillsByOrganizationId(int organizationId)
        {
            var result = await Client.Get<BaseResponse<IEnumerable<InvoiceDisplayDto>>>($"{Path}ListBillsByOrganizationId?organizationId={organizationId}");
            return result.Result;
        }
    
        
        public async Task<PageableResponse<InvoiceDisplayDto>> ListByUserId(int userId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<InvoiceDisplayDto>>($"{Path}ListByUserId?userId={userId}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task<IEnumerable<InvoiceDisplayDto>> ListRfqsByDeal(int organizationId)
        {
            var result = await Client.Get<BaseResponse<IEnumerable<InvoiceDisplayDto>>>($"{Path}ListRfqsByDeal?organizationId={organizationId}");
            return result.Result;
        }
    
        
        public async Task<PageableResponse<InvoiceDisplayDto>> ListByOrganizationId(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<InvoiceDisplayDto>>($"{Path}ListByOrganizationId?organizationId={organizationId}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task AcceptQuote(AcceptQuoteDto body)
        {
            await Client.Post($"{Path}AcceptQuote", body);
        }
    
        
        public async Task RejectQuote(RejectQuoteDto body)
        {
            await Client.Post($"{Path}RejectQuote", body);
        }
    
        
        public async Task<PageableResponse<InvoiceDisplayDto>> ListForDisplay(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<InvoiceDisplayDto>>($"{Path}ListForDisplay", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task<InvoiceDisplayDto> GetForDisplay(int invoiceId)
        {
            var result = await Client.Get<BaseResponse<InvoiceDisplayDto>>($"{Path}GetForDisplay?invoiceId={invoiceId}");
            return result.Result;
        }
    
        
        public async Task SubmitQuote(SubmitQuoteDto body)
        {
            await Client.Post($"{Path}SubmitQuote", body);
        }
    
        
        public async Task<IEnumerable<InvoiceInventoryDto>> UpdateInventory(UpdateInvoiceInventoryDto body)
        {
            // Returns the inventory lines the server reports after the update, taken from the
            // envelope's Result.
            var result = await Client.Post<BaseResponse<IEnumerable<InvoiceInventoryDto>>>($"{Path}UpdateInventory", body);
            return result.Result;
        }
    
        
        public async Task<PageableResponse<InvoiceDisplayDto>> ListQuotesByRFQ(int rfqid, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // The query key is lowercase rfqid: for 7 the URL is
            // "/V1/Invoices/ListQuotesByRFQ?rfqid=7".
            return await Client.Get<PageableResponse<InvoiceDisplayDto>>($"{Path}ListQuotesByRFQ?rfqid={rfqid}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task<long> GetInventoryItemPrice(int fromContactId, int toContactId, ContactTypes toContactType, int inventoryId, long units)
        {
            // Builds five query parameters and returns the long taken from the envelope. For
            // example, ids 1, 2 and 3 with 10 units produce
            // "fromContactId=1&toContactId=2&toContactType=" followed by the enum member name and
            // "&inventoryId=3&units=10".
            var result = await Client.Get<BaseResponse<long>>($"{Path}GetInventoryItemPrice?fromContactId={fromContactId}&toContactId={toContactId}&toContactType={toContactType}&inventoryId={inventoryId}&units={units}");
            return result.Result;
        }
    
        
        public async Task DisputeInvoice(DisputeInvoiceDto body)
        {
            // Uses PUT with a body, whereas the quote actions send theirs with POST.
            await Client.Put($"{Path}DisputeInvoice", body);
        }
    
        
        public async Task<PageableResponse<InvoiceInventoryDto>> ListInventory(int invoiceId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // invoiceId scopes the listing in the URL; the other options go to Client for the
            // paging query.
            return await Client.Get<PageableResponse<InvoiceInventoryDto>>($"{Path}ListInventory?invoiceId={invoiceId}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task<PageableResponse<InvoicePaymentDto>> ListPayments(int invoiceId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<InvoicePaymentDto>>($"{Path}ListPayments?invoiceId={invoiceId}", true, select, filter, orderBy, skip, top);
        }
    

        public async Task<IEnumerable<InvoiceDto>> Upsert(InvoiceDto[] body)
        {
            var result = await Client.Post<BaseResponse<IEnumerable<InvoiceDto>>>($"{Path}Upsert", body);
            return result.Result;
        }
    

        public async Task Delete(InvoiceDto[] body)
        {
            // Sends entity objects in a DELETE body; DeleteByIds below takes one optional id in
            // the query instead.
            await Client.Delete($"{Path}Delete", body);
        }
    
        
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete($"{Path}DeleteByIds?id={id}");
        }
    
        
        public async Task<InvoiceDto> Get(int id)
        {
            var result = await Client.Get<BaseResponse<InvoiceDto>>($"{Path}Get?id={id}");
            return result.Result;
        }
    
        
        public async Task<PageableResponse<InvoiceDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Returns InvoiceDto pages from the List route, whereas ListForDisplay returns
            // InvoiceDisplayDto pages from its own route.
            return await Client.Get<PageableResponse<InvoiceDto>>($"{Path}List", true, select, filter, orderBy, skip, top);
        }
    }
}
