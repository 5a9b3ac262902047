/*
 * Exposes the organization endpoints of the V1 HTTP API as typed async calls. Each method appends
 * an action name to the fixed "/V1/Organizations/" prefix. Any arguments are either put in a query
 * string built by hand or sent as a body. The request then goes to the shared Client along with a
 * trailing boolean flag, and list calls also pass select, filter, orderBy, skip and top options.
 * Single-value replies arrive wrapped in BaseResponse<T> and are unwrapped to their Result, while
 * pageable replies are returned as PageableResponse<T> unchanged. The instance holds only the
 * injected Client and the prefix, so its methods can be called in any order.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
    /// <summary>
    /// Each public method maps onto one action under the prefix. The action segment is the literal
    /// string after Path, so renaming a method leaves its URL unchanged, while editing that string
    /// changes which endpoint is called.
    /// </summary>
    public class OrganizationsV1
    {
        /// <summary>
        /// Shared transport for every call. It is set once in the constructor and never reassigned,
        /// so all requests from one instance go through the same Client.
        /// </summary>
        private readonly Client Client;
        /// <summary>
        /// The prefix ends with a slash, so plain concatenation such as Path + "Get" yields
        /// "/V1/Organizations/Get" with no separator handling.
        /// </summary>
        private readonly string Path;

        public OrganizationsV1(Client client)
        {
            // Rejecting null here means no method needs its own check before using Client. A null
            // argument throws ArgumentNullException naming "client" at construction rather than
            // failing at the first request.
            Client = client ?? throw new System.ArgumentNullException("client");
            Path = "/V1/Organizations/";
        }

        /// <summary>
        /// Pattern for typed POST calls: the body goes to Client.Post, the reply is read as
        /// BaseResponse&lt;T&gt;, and only its Result is returned, so any other fields of the
        /// wrapper are dropped here.
        /// </summary>
        public async Task<AddIndividualSubscriptionToPartnerResultDto> AddIndividualSubscriptionToPartner(AddIndividualSubscriptionToPartnerDto body)
        {
            var response = await Client.Post<BaseResponse<AddIndividualSubscriptionToPartnerResultDto>>(Path + "AddIndividualSubscriptionToPartner", body, true);
            return response.Result;
        }

        public async Task<OrganizationAddSubscriptionResponseDto> AddSubscriptionToPartnerOrganization(AddPartnerOrganizationSubscriptionDto body)
        {
            var response = await Client.Post<BaseResponse<OrganizationAddSubscriptionResponseDto>>(Path + "AddSubscriptionToPartnerOrganization", body, true);
            return response.Result;
        }

        /// <summary>
        /// Void actions use the non-generic Client.Post overload and return nothing. The trailing
        /// flag is false here and in the invite and subscription completion calls below, while most
        /// calls in this class pass true.
        /// </summary>
        public async Task EnterpriseRequestInformation(EnterpriseRequestInformationDto body)
        {
            await Client.Post(Path + "EnterpriseRequestInformation", body, false);
        }

        public async Task<OrganizationAddSubscriptionResponseDto> AddSubscriptionToOrganization(OrganizationAddSubscriptionRequestDto body)
        {
            var response = await Client.Post<BaseResponse<OrganizationAddSubscriptionResponseDto>>(Path + "AddSubscriptionToOrganization", body, false);
            return response.Result;
        }

        public async Task CompleteInvite(CompleteInviteDto body)
        {
            await Client.Post(Path + "CompleteInvite", body, false);
        }

        public async Task CompletePartnerSubscription(CompletePartnerInviteDto body)
        {
            await Client.Post(Path + "CompletePartnerSubscription", body, false);
        }

        public async Task<OrganizationAddSubscriptionResponseDto> CompletePartnerSmbSubscription(CompletePartnerSubscriptionOrganizationRequestDto body)
        {
            var response = await Client.Post<BaseResponse<OrganizationAddSubscriptionResponseDto>>(Path + "CompletePartnerSmbSubscription", body, false);
            return response.Result;
        }

        /// <summary>
        /// The query string is built by concatenation. For organizationId 5 and userId 7 the path
        /// becomes "/V1/Organizations/GetOrganizationUser?organizationId=5&amp;userId=7". Integer
        /// values contain no reserved characters, so they are not encoded.
        /// </summary>
        public async Task<OrganizationUserDto> GetOrganizationUser(int organizationId, int userId)
        {
            var response = await Client.Get<BaseResponse<OrganizationUserDto>>(Path + "GetOrganizationUser?" + "organizationId=" + organizationId + "&userId=" + userId, true);
            return response.Result;
        }

        /// <summary>
        /// The BaseResponse&lt;bool&gt; wrapper is unwrapped, so the caller receives the flag
        /// itself rather than the envelope.
        /// </summary>
        public async Task<bool> CanOrganizationSellResale(int organizationId)
        {
            var response = await Client.Get<BaseResponse<bool>>(Path + "CanOrganizationSellResale?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        /// <summary>
        /// In pageable lists, select, filter, orderBy, skip and top are handed to Client.Get as
        /// separate arguments, not written into the path. The PageableResponse is returned directly
        /// instead of being unwrapped, and an option left null is passed as null.
        /// </summary>
        public async Task<PageableResponse<UserJobDto>> ListOrganizationUserJobs(int organizationId, int userId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<UserJobDto>>(Path + "ListOrganizationUserJobs?" + "organizationId=" + organizationId + "&userId=" + userId, true, select, filter, orderBy, skip, top);
        }

        public async Task<IEnumerable<UserJobDto>> UpdateOrganizationUserJobs(UpdateUserJobsDto body)
        {
            var response = await Client.Post<BaseResponse<IEnumerable<UserJobDto>>>(Path + "UpdateOrganizationUserJobs", body, true);
            return response.Result;
        }

        public async Task UpdateOrganizationUser(OrganizationUserDto body)
        {
            await Client.Post(Path + "UpdateOrganizationUser", body, true);
        }

        public async Task DeleteOrganizationUser(OrganizationUserDto body)
        {
            await Client.Post(Path + "DeleteOrganizationUser", body, true);
        }

        public async Task<OrganizationxApiCredentialsDto> GetxApiCredentials(int organizationId)
        {
            var response = await Client.Get<BaseResponse<OrganizationxApiCredentialsDto>>(Path + "GetxApiCredentials?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        /// <summary>
        /// Credentials are written with PUT rather than POST. The body type is the same
        /// OrganizationxApiCredentialsDto that GetxApiCredentials returns.
        /// </summary>
        public async Task UpdatexApiCredentials(OrganizationxApiCredentialsDto body)
        {
            await Client.Put(Path + "UpdatexApiCredentials", body, true);
        }

        public async Task<PageableResponse<OrganizationEmailDomainDto>> ListEmailDomains(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<OrganizationEmailDomainDto>>(Path + "ListEmailDomains?" + "organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }

        public async Task<IEnumerable<OrganizationEmailDomainDto>> UpdateEmailDomains(UpdateOrganizationEmailDomainsDto body)
        {
            var response = await Client.Post<BaseResponse<IEnumerable<OrganizationEmailDomainDto>>>(Path + "UpdateEmailDomains", body, true);
            return response.Result;
        }

        /// <summary>
        /// Takes an array, so several organizations go in one request. The returned sequence is
        /// whatever the server's Result holds and is not matched to the input order here.
        /// </summary>
        public async Task<IEnumerable<AdminOrganizationDto>> AdminUpsert(AdminOrganizationDto[] body)
        {
            var response = await Client.Post<BaseResponse<IEnumerable<AdminOrganizationDto>>>(Path + "AdminUpsert", body, true);
            return response.Result;
        }

        public async Task<IEnumerable<DynamicsContactDetailsDto>> SearchDynamics(string name)
        {
            // String arguments are encoded with WebUtility.UrlEncode, which turns a space into "+"
            // and "&" into "%26". For example, "a b&c" becomes "a+b%26c", so the value cannot
            // split into a second query parameter. A null name sends "name=" with an empty value.
            var response = await Client.Get<BaseResponse<IEnumerable<DynamicsContactDetailsDto>>>(Path + "SearchDynamics?" + "name=" + (name != null ? WebUtility.UrlEncode(name.ToString()) : ""), true);
            return response.Result;
        }

        /// <summary>
        /// A nullable id is concatenated directly, and null renders as an empty string. So null
        /// gives "UnlinkDynamics?organizationId=" while 12 gives "organizationId=12". The POST
        /// carries a null body, so the query string is the whole request.
        /// </summary>
        public async Task UnlinkDynamics(int? organizationId = null)
        {
            await Client.Post(Path + "UnlinkDynamics?" + "organizationId=" + organizationId, null, true);
        }

        public async Task<AdminOrganizationDto> CreateOrganizationFromDynamics(CreateOrgFromDynamicsDto body)
        {
            var response = await Client.Post<BaseResponse<AdminOrganizationDto>>(Path + "CreateOrganizationFromDynamics", body, true);
            return response.Result;
        }

        public async Task LinkToDynamics(LinkToDynamicsDto body)
        {
            await Client.Put(Path + "LinkToDynamics", body, true);
        }

        /// <summary>
        /// Same null-to-empty rule as UnlinkDynamics, but sent through Client.Delete with no body
        /// argument.
        /// </summary>
        public async Task RemoveDynamics(int? organizationId = null)
        {
            await Client.Delete(Path + "RemoveDynamics?" + "organizationId=" + organizationId, true);
        }

        public async Task<DynamicsContactDetailsDto> GetDynamicsDetails(int organizationId)
        {
            var response = await Client.Get<BaseResponse<DynamicsContactDetailsDto>>(Path + "GetDynamicsDetails?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        /// <summary>
        /// The path has no "?" of its own, unlike the list calls that carry an organizationId. The
        /// paging and filter options reach Client.Get only as separate arguments.
        /// </summary>
        public async Task<PageableResponse<AdminOrganizationDto>> AdminList(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<AdminOrganizationDto>>(Path + "AdminList", true, select, filter, orderBy, skip, top);
        }

        public async Task AssignRolesToUser(AssignRolesToUserDto body)
        {
            // Role assignment is sent with PUT and returns nothing, whereas ListUserRoles reads
            // roles back by userId alone, with no organizationId.
            await Client.Put(Path + "AssignRolesToUser", body, true);
        }

        public async Task<IEnumerable<OrganizationUserRoleDto>> ListUserRoles(int userId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationUserRoleDto>>>(Path + "ListUserRoles?" + "userId=" + userId, true);
            return response.Result;
        }

        public async Task Broadcast(NotificationDto body)
        {
            await Client.Post(Path + "Broadcast", body, true);
        }

        /// <summary>
        /// GetOrganizationMessages and GetMessages below take the same parameter and reply type but
        /// call different actions, so which one is used decides the endpoint hit.
        /// </summary>
        public async Task<IEnumerable<OrganizationMessageDto>> GetOrganizationMessages(int organizationId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationMessageDto>>>(Path + "GetOrganizationMessages?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationMessageDto>> GetMessages(int organizationId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationMessageDto>>>(Path + "GetMessages?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationMessageDto>> UpdateMessages(UpdateOrganizationMessagesDto body)
        {
            var response = await Client.Post<BaseResponse<IEnumerable<OrganizationMessageDto>>>(Path + "UpdateMessages", body, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationGroupCoursesDto>> ListUserGroupCourses(int organizationId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationGroupCoursesDto>>>(Path + "ListUserGroupCourses?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task UpdateOrganizationGroupCourses(UpdateOrganizationGroupCoursesDto body)
        {
            await Client.Post(Path + "UpdateOrganizationGroupCourses", body, true);
        }

        /// <summary>
        /// The invited user comes back as the unwrapped OrganizationUserDto, the same type that
        /// UpdateOrganizationUser and DeleteOrganizationUser accept as their body.
        /// </summary>
        public async Task<OrganizationUserDto> InviteUser(InviteUserDto body)
        {
            var response = await Client.Post<BaseResponse<OrganizationUserDto>>(Path + "InviteUser", body, true);
            return response.Result;
        }

        public async Task<OrganizationContentCapabilitiesDto> GetOrganizationContentCreationCapabilities(int organizationId)
        {
            var response = await Client.Get<BaseResponse<OrganizationContentCapabilitiesDto>>(Path + "GetOrganizationContentCreationCapabilities?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationDto>> ListCustomers(int organizationId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationDto>>>(Path + "ListCustomers?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<PageableResponse<OrganizationUserDto>> ListOrganizationUsers(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<OrganizationUserDto>>(Path + "ListOrganizationUsers?" + "organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }

        public async Task<bool> PartnerHasResaleSku(string sku)
        {
            // The sku is the only query value, and it is URL-encoded. A null sku sends
            // "PartnerHasResaleSku?sku=" with an empty value rather than omitting the parameter.
            var response = await Client.Get<BaseResponse<bool>>(Path + "PartnerHasResaleSku?" + "sku=" + (sku != null ? WebUtility.UrlEncode(sku.ToString()) : ""), true);
            return response.Result;
        }

        public async Task<bool> IsSmb(int? organizationId = null)
        {
            var response = await Client.Get<BaseResponse<bool>>(Path + "IsSmb?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<bool> IsEduOrganization(int? organizationId = null)
        {
            var response = await Client.Get<BaseResponse<bool>>(Path + "IsEduOrganization?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<bool> IsPartnerOrganization(int? organizationId = null)
        {
            // IsPartnerOrganization passes false as the trailing flag, while the neighbouring
            // IsSmb and IsEduOrganization checks pass true.
            var response = await Client.Get<BaseResponse<bool>>(Path + "IsPartnerOrganization?" + "organizationId=" + organizationId, false);
            return response.Result;
        }

        /// <summary>
        /// Both integers are written raw. ListExpiringEntitlements(5, 30) requests
        /// "ListExpiringEntitlements?organizationId=5&amp;days=30", and the day count is not
        /// range-checked here.
        /// </summary>
        public async Task<IEnumerable<ExpiringEntitlementDto>> ListExpiringEntitlements(int organizationId, int days)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<ExpiringEntitlementDto>>>(Path + "ListExpiringEntitlements?" + "organizationId=" + organizationId + "&days=" + days, true);
            return response.Result;
        }

        public async Task<OrganizationEmailTemplateDto> GetEmailTemplate(string key, int? organizationId = null)
        {
            // Mixes an encoded string with a raw nullable id. GetEmailTemplate("welcome", null)
            // builds "GetEmailTemplate?key=welcome&organizationId=", so the null id is sent as an
            // empty value rather than left out.
            var response = await Client.Get<BaseResponse<OrganizationEmailTemplateDto>>(Path + "GetEmailTemplate?" + "key=" + (key != null ? WebUtility.UrlEncode(key.ToString()) : "") + "&organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task UpdateEmailTemplates(UpdateEmailTemplateDto body)
        {
            await Client.Post(Path + "UpdateEmailTemplates", body, true);
        }

        public async Task<int> UpdatePartnerProspect(PartnerProspectDto body)
        {
            // Returns the integer Result of the BaseResponse<int> reply as is; this code gives the
            // number no further meaning.
            var response = await Client.Post<BaseResponse<int>>(Path + "UpdatePartnerProspect", body, true);
            return response.Result;
        }

        public async Task UpdatePartnerProspects(UpdatePartnerProspectsDto body)
        {
            await Client.Post(Path + "UpdatePartnerProspects", body, true);
        }

        public async Task<PageableResponse<PartnerProspectDto>> ListPartnerProspects(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<PartnerProspectDto>>(Path + "ListPartnerProspects?" + "organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }

        public async Task<IEnumerable<ContactDto>> ListProspectContacts(int organizationId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<ContactDto>>>(Path + "ListProspectContacts?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<PageableResponse<OrganizationDto>> ListPartnerOrganizations(int partnerId, bool? isLead = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // A nullable bool concatenates through bool.ToString, so true becomes "True", false
            // becomes "False" and null becomes an empty value. partnerId 3 with isLead true gives
            // "ListPartnerOrganizations?partnerId=3&isLead=True".
            return await Client.Get<PageableResponse<OrganizationDto>>(Path + "ListPartnerOrganizations?" + "partnerId=" + partnerId + "&isLead=" + isLead, true, select, filter, orderBy, skip, top);
        }

        public async Task<OrganizationUserFieldsDto> ListUserFields(int? organizationId = null)
        {
            var response = await Client.Get<BaseResponse<OrganizationUserFieldsDto>>(Path + "ListUserFields?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<PageableResponse<StoredPaymentCredentialDto>> ListPaymentCredentials(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<StoredPaymentCredentialDto>>(Path + "ListPaymentCredentials?" + "organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }

        public async Task<AdminOrganizationDto> AdminGet(int organizationId)
        {
            var response = await Client.Get<BaseResponse<AdminOrganizationDto>>(Path + "AdminGet?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationPermissionsDto>> ListPermissionRequests()
        {
            // ListPermissionRequests and ListPermissions below send no parameters at all, so the
            // path has no query string.
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationPermissionsDto>>>(Path + "ListPermissionRequests", true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationPermissionsDto>> ListPermissions()
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationPermissionsDto>>>(Path + "ListPermissions", true);
            return response.Result;
        }

        public async Task<IEnumerable<OrgUserWithOrganizationDto>> PermissionRequestSearch(string email)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrgUserWithOrganizationDto>>>(Path + "PermissionRequestSearch?" + "email=" + (email != null ? WebUtility.UrlEncode(email.ToString()) : ""), true);
            return response.Result;
        }

        /// <summary>
        /// The permission actions from here through CreatePermissionRequest all post the same
        /// OrganizationPermissionsDto shape. Only the action name in the path tells them apart.
        /// </summary>
        public async Task AcceptPermissionRequest(OrganizationPermissionsDto body)
        {
            await Client.Post(Path + "AcceptPermissionRequest", body, true);
        }

        public async Task UpdatePermission(OrganizationPermissionsDto body)
        {
            await Client.Post(Path + "UpdatePermission", body, true);
        }

        public async Task DenyPermissionRequest(OrganizationPermissionsDto body)
        {
            await Client.Post(Path + "DenyPermissionRequest", body, true);
        }

        public async Task RevokePermission(OrganizationPermissionsDto body)
        {
            await Client.Post(Path + "RevokePermission", body, true);
        }

        public async Task CreatePermissionRequest(OrganizationPermissionsDto body)
        {
            await Client.Post(Path + "CreatePermissionRequest", body, true);
        }

        public async Task<bool> HasEntitlementSku(int organizationId, string sku)
        {
            // Combines a raw integer with an encoded string. HasEntitlementSku(4, null) sends
            // "organizationId=4&sku=", and "x y" as the sku becomes "sku=x+y".
            var response = await Client.Get<BaseResponse<bool>>(Path + "HasEntitlementSku?" + "organizationId=" + organizationId + "&sku=" + (sku != null ? WebUtility.UrlEncode(sku.ToString()) : ""), true);
            return response.Result;
        }

        public async Task<bool> HasUnusedEntitlements(int? organizationId = null)
        {
            var response = await Client.Get<BaseResponse<bool>>(Path + "HasUnusedEntitlements?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<OrganizationFeaturesDto> GetOrganizationFeatures(int organizationId)
        {
            var response = await Client.Get<BaseResponse<OrganizationFeaturesDto>>(Path + "GetOrganizationFeatures?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task<PageableResponse<OrganizationAddressDto>> ListAddresses(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<OrganizationAddressDto>>(Path + "ListAddresses?" + "organizationId=" + organizationId, true, select, filter, orderBy, skip, top);
        }

        public async Task<IEnumerable<OrganizationAddressDto>> UpdateAddresses(UpdateOrganizationAddressesDto body)
        {
            var response = await Client.Post<BaseResponse<IEnumerable<OrganizationAddressDto>>>(Path + "UpdateAddresses", body, true);
            return response.Result;
        }

        public async Task<OrganizationDto> Get(int id)
        {
            // This lookup key is named "id", not "organizationId" as in most other calls, so
            // Get(9) requests "/V1/Organizations/Get?id=9".
            var response = await Client.Get<BaseResponse<OrganizationDto>>(Path + "Get?" + "id=" + id, true);
            return response.Result;
        }

        public async Task<PageableResponse<OrganizationDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<OrganizationDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }

        public async Task<IEnumerable<OrganizationDto>> Upsert(OrganizationDto[] body)
        {
            // Same array-in, unwrapped-sequence-out shape as AdminUpsert, but posted to the
            // "Upsert" action with OrganizationDto items.
            var response = await Client.Post<BaseResponse<IEnumerable<OrganizationDto>>>(Path + "Upsert", body, true);
            return response.Result;
        }

        public async Task Delete(OrganizationDto[] body)
        {
            // Sends the organizations as the body of a DELETE request through the Client.Delete
            // overload that takes a body.
            await Client.Delete(Path + "Delete", body, true);
        }

        public async Task DeleteByIds(int? id = null)
        {
            // Unlike Delete above, this passes a single nullable id in the query, so
            // DeleteByIds(null) sends "DeleteByIds?id=" with no value.
            await Client.Delete(Path + "DeleteByIds?" + "id=" + id, true);
        }

        public async Task<SmbRollupSubscriptionResultDto> RunSmbRollup(SmbRollupSubscriptionRequestDto body)
        {
            var response = await Client.Post<BaseResponse<SmbRollupSubscriptionResultDto>>(Path + "RunSmbRollup", body, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationUserGroupDto>> ListUserGroupsByUser(int organizationId, int userId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<OrganizationUserGroupDto>>>(Path + "ListUserGroupsByUser?" + "organizationId=" + organizationId + "&userId=" + userId, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationUserGroupDto>> UpdateUserGroupsByUser(UpdateOrganizationUserGroupsDto body)
        {
            // One of the few PUT calls that reads a typed reply, which is unwrapped from
            // BaseResponse in the same way as the POST calls.
            var response = await Client.Put<BaseResponse<IEnumerable<OrganizationUserGroupDto>>>(Path + "UpdateUserGroupsByUser", body, true);
            return response.Result;
        }

        public async Task<IEnumerable<PartnerOrganizationGroupDto>> GetPartnerOrganizationGroups(int partnerId)
        {
            var response = await Client.Get<BaseResponse<IEnumerable<PartnerOrganizationGroupDto>>>(Path + "GetPartnerOrganizationGroups?" + "partnerId=" + partnerId, true);
            return response.Result;
        }

        public async Task<IEnumerable<OrganizationUserDto>> UploadPartnerUsers(int? organizationId = null, bool? sendEmailInvites = null, int? portalId = null, string SKU = null)
        {
            // All four options travel in the query string, the POST body is null, and only SKU is
            // URL-encoded. With organizationId 2, sendEmailInvites true and the rest null, the
            // path ends "?organizationId=2&sendEmailInvites=True&portalId=&SKU=". The key is
            // written upper-case, as "SKU".
            var response = await Client.Post<BaseResponse<IEnumerable<OrganizationUserDto>>>(Path + "UploadPartnerUsers?" + "organizationId=" + organizationId + "&sendEmailInvites=" + sendEmailInvites + "&portalId=" + portalId + "&SKU=" + (SKU != null ? WebUtility.UrlEncode(SKU.ToString()) : ""), null, true);
            return response.Result;
        }

        public async Task<CourseDto> ListCoursesWithSyndicatedContent(int organizationId)
        {
            var response = await Client.Get<BaseResponse<CourseDto>>(Path + "ListCoursesWithSyndicatedContent?" + "organizationId=" + organizationId, true);
            return response.Result;
        }

        public async Task MigrateCustomProductImages()
        {
            await Client.Get<Task>(Path + "MigrateCustomProductImages", true);
        }

        public async Task<OrganizationContentOptionsDto> GetOrganizationContentOptions(int organizationId)
        {
            // Like GetPublicOrganizationInfo below, this passes false as the trailing flag, unlike
            // most GET calls in this class.
            var response = await Client.Get<BaseResponse<OrganizationContentOptionsDto>>(Path + "GetOrganizationContentOptions?" + "organizationId=" + organizationId, false);
            return response.Result;
        }

        public async Task<OrganizationShortDto> GetPublicOrganizationInfo(int organizationId)
        {
            var response = await Client.Get<BaseResponse<OrganizationShortDto>>(Path + "GetPublicOrganizationInfo?" + "organizationId=" + organizationId, false);
            return response.Result;
        }

        public async Task<PageableResponse<OrganizationPriceListInventoryDto>> GetCurrentPriceList(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            // Every argument is optional, so GetCurrentPriceList() with no arguments requests the
            // bare action path and passes null for all five options.
            return await Client.Get<PageableResponse<OrganizationPriceListInventoryDto>>(Path + "GetCurrentPriceList", true, select, filter, orderBy, skip, top);
        }

    }
}
