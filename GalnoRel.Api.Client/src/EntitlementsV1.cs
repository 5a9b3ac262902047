/*
 * Wraps the service's entitlement endpoints, one async method per endpoint, all sharing one Client
 * instance and a fixed route prefix. Each method builds a relative URL by appending an action name
 * and any query string to Path. It then passes that URL, with an optional body, to Client's Get,
 * Post, Put or Delete. Single-item and plain-list calls return the Result of a BaseResponse
 * envelope. Pageable calls return the PageableResponse whole and pass select, filter, orderBy,
 * skip and top to Client as given. Fields are set once in the constructor, so the calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalnoRel.Dto;
namespace GalnoRel.Api.Client.Classes
{
    public class EntitlementsV1
    {
        /// <summary>
        /// Every request goes through this instance; the constructor rejects null, so it is always
        /// set.
        /// </summary>
        private readonly Client Client;

        /// <summary>
        /// The prefix ends in a slash so action names append directly: Path plus "Upsert" gives
        /// "/V1/Entitlements/Upsert".
        /// </summary>
        private readonly string Path;

        public EntitlementsV1(Client client)
        {
            Client = client ?? throw new ArgumentNullException("client");
            Path = "/V1/Entitlements/";
        }
    

        
        public async Task<IEnumerable<EntitlementDto>> Upsert(EntitlementDto[] body)
        {
            // Sends the whole array as one request body and returns the collection the server puts
            // in the envelope's Result, not the input array.
            var result = await Client.Post<BaseResponse<IEnumerable<EntitlementDto>>>($"{Path}Upsert", body);
            return result.Result;
        }
    
        
        public async Task<RegistrationRequestResponseDto> RegisterOfflineContent(RegistrationRequestDto body)
        {
            // Passes false as Post's third argument, unlike most calls here; what that flag
            // changes is decided inside Client.
            var result = await Client.Post<BaseResponse<RegistrationRequestResponseDto>>($"{Path}RegisterOfflineContent", body, false);
            return result.Result;
        }
    
        
        public async Task<IEnumerable<EntitlementActivationDto>> ListActivations(int entitlementId)
        {
            // The id goes straight into the query string: for 42 the URL is
            // "/V1/Entitlements/ListActivations?entitlementId=42".
            var result = await Client.Get<BaseResponse<IEnumerable<EntitlementActivationDto>>>($"{Path}ListActivations?entitlementId={entitlementId}");
            return result.Result;
        }
    
        
        public async Task<EntitlementActivationDto> AddActivation(EntitlementActivationDto body)
        {
            var result = await Client.Post<BaseResponse<EntitlementActivationDto>>($"{Path}AddActivation", body);
            return result.Result;
        }
    
        
        public async Task<IEnumerable<EntitlementPaymentHistoryDto>> ListPaymentHistory(int entitlementId)
        {
            var result = await Client.Get<BaseResponse<IEnumerable<EntitlementPaymentHistoryDto>>>($"{Path}ListPaymentHistory?entitlementId={entitlementId}");
            return result.Result;
        }
    
        
        public async Task<PageableResponse<EntitlementDto>> ListOrgToolSubscriptionsByOrganizationId(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Only organizationId is written into the URL; the query options go to Client
            // separately so it can add them to the request.
            return await Client.Get<PageableResponse<EntitlementDto>>($"{Path}ListOrgToolSubscriptionsByOrganizationId?organizationId={organizationId}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task RenewSubscription(int entitlementId, int billingAddressId, int paymentId)
        {
            // The awaited value is discarded, so callers get no data back and learn of failure
            // only through what Client throws.
            await Client.Get<Task>($"{Path}RenewSubscription?entitlementId={entitlementId}&billingAddressId={billingAddressId}&paymentId={paymentId}");
        }
    
        
        public async Task RenewPartnerSubscription(RenewPartnerUserEntitlementDto body)
        {
            await Client.Post($"{Path}RenewPartnerSubscription", body);
        }
    
        
        public async Task PurchaseSubscription(PurchaseSubscriptionDto body)
        {
            await Client.Post($"{Path}PurchaseSubscription", body);
        }
    
        
        public async Task<PageableResponse<EntitlementDto>> ListByUserId(int userId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<EntitlementDto>>($"{Path}ListByUserId?userId={userId}", true, select, filter, orderBy, skip, top);
        }
    
        
        public async Task<IEnumerable<EntitlementDto>> ListByOrganizationId(int organizationId)
        {
            var result = await Client.Get<BaseResponse<IEnumerable<EntitlementDto>>>($"{Path}ListByOrganizationId?organizationId={organizationId}");
            return result.Result;
        }
    
        
        /// <summary>
        /// With the default null, C# interpolation writes nothing for the value, so the request
        /// ends in "entitlementId=" with an empty value.
        /// </summary>
        public async Task CancelEntitlement(int? entitlementId = null)
        {
            await Client.Put($"{Path}CancelEntitlement?entitlementId={entitlementId}");
        }
    
        
        public async Task UpdateEntitlementPaymentDetails(UpdateEntitlementPaymentDetailsDto body)
        {
            await Client.Put($"{Path}UpdateEntitlementPaymentDetails", body);
        }
    
        
        public async Task UpdateOrganizationEntitlementUsers(UpdateOrganizationEntitlementUsersDto body)
        {
            await Client.Put($"{Path}UpdateOrganizationEntitlementUsers", body);
        }
    
        
        public async Task BulkCreateEntitlements(BulkCreateEntitlementsDto body)
        {
            await Client.Put($"{Path}BulkCreateEntitlements", body);
        }
    
        
        public async Task<EntitlementDto> Get(int id)
        {
            var result = await Client.Get<BaseResponse<EntitlementDto>>($"{Path}Get?id={id}");
            return result.Result;
        }
    
        
        public async Task<PageableResponse<EntitlementDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<EntitlementDto>>($"{Path}List", true, select, filter, orderBy, skip, top);
        }
    
        
        /// <summary>
        /// Sends at most one id in the query; a null id produces an empty "id=" value.
        /// </summary>
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete($"{Path}DeleteByIds?id={id}");
        }

        public async Task Delete(EntitlementDto[] body)
        {
            // Sends the entity array as the body of a DELETE, whereas DeleteByIds carries its id
            // in the query string.
            await Client.Delete($"{Path}Delete", body);
        }
    }
}
