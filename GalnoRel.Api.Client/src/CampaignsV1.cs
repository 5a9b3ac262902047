using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
        public class CampaignsV1
        {
            private readonly Client Client;

            private readonly string Path;

            public CampaignsV1(Client client)
            {
                this.Client = client ?? throw new ArgumentNullException(nameof(client));
                Path = "/V1/Campaigns/";
            }

            
        /// <param name="campaignId"></param>
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<CampaignSubscriptionDto>> ListSubscriptions(int campaignId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CampaignSubscriptionDto>>(Path + $"ListSubscriptions?campaignId=" + $"{campaignId}", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<CampaignSubscriptionDto>> UpdateSubscriptions(UpdateCampaignSubscriptionsDto body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<CampaignSubscriptionDto>>>(Path + $"UpdateSubscriptions", body, true);
            return result.Result;
        }
        
        /// <param name="id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<CampaignDto> Get(int  id)
        {
            var result = await this.Client.Get<BaseResponse<CampaignDto>>(Path + $"Get?id=" + $"{id}", true);
            return result.Result;
        }
        
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<CampaignDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CampaignDto>>(Path + $"List", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<CampaignDto>> Upsert(CampaignDto[] body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<CampaignDto>>>(Path + $"Upsert", body, true);
            return result.Result;
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task Delete(CampaignDto[] body)
        {
            await this.Client.Delete(Path + $"Delete", body, true);
            
        }
        
        /// <param name="id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task DeleteByIds(int? id=null)
        {
            await this.Client.Delete(Path + $"DeleteByIds?id=" + $"{id}", true);
        }
        }
}
