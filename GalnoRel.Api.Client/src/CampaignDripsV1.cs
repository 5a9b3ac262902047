using System;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
        public class CampaignDripsV1
        {
            private readonly Client Client;

            private readonly string Path;

            public CampaignDripsV1(Client client)
            {
                this.Client = client ?? throw new ArgumentNullException(nameof(client));
                Path = "/V1/CampaignDrips/";
            }

            
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task UpdateOverrideDrip(CampaignDripDto body)
        {
            await this.Client.Post(Path + $"UpdateOverrideDrip", body, true);
            
        }
        
        /// <param name="select">The properties to select</param>
        /// <param name="filter">The criteria used to filter the results (odata spec)</param>
        /// <param name="orderBy">The criteria used to sort the results (odata spec)</param>
        /// <param name="skip">The number of records to skip. Used for pagination.</param>
        /// <param name="top">The number of records to return. Used for pagination.</param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<PageableResponse<CampaignDripDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await this.Client.Get<PageableResponse<CampaignDripDto>>(Path + $"List", true, select, filter, orderBy, skip, top);
        }
        
        /// <param name="id"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<CampaignDripDto> Get(int  id)
        {
            var result = await this.Client.Get<BaseResponse<CampaignDripDto>>(Path + $"Get?id=" + $"{id}", true);
            return result.Result;
        }
        
        /// <param name="dripId"></param>
        /// <param name="email"></param>
        public async Task SendTest(int  dripId, string email)
        {
            await this.Client.Get<System.Threading.Tasks.Task>(Path + $"SendTest?dripId=" + $"{dripId}" + "&email=" + WebUtility.UrlEncode($"{email}"), true);
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task<IEnumerable<CampaignDripDto>> Upsert(CampaignDripDto[] body)
        {
            var result = await this.Client.Post<BaseResponse<IEnumerable<CampaignDripDto>>>(Path + $"Upsert", body, true);
            return result.Result;
        }
        
        /// <param name="body"></param>
        /// <returns>
        /// Success
        /// </returns>
        public async Task Delete(CampaignDripDto[] body)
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
