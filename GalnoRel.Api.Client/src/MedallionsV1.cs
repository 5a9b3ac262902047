/*
 * Wraps the medallion endpoints under /V1/Medallions/ as async methods on one injected Client.
 * Each method builds a relative URL from the fixed prefix, an action name and a query string.
 * Single-item and collection calls deserialize into BaseResponse and return only its Result. The
 * two listing calls return the PageableResponse whole and forward select, filter, orderBy, skip
 * and top to Client.Get. No state is shared beyond the client and the prefix, so calls can be made
 * in any order.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Api.Client.Classes
{
	public class MedallionsV1
	{
		/// <summary>
		/// Every request goes through this client, and the constructor rejects null, so the methods
		/// use it without checks.
		/// </summary>
		readonly Client Client;

		readonly string Path;

		public MedallionsV1(Client client)
		{
			Client = client ?? throw new ArgumentNullException(nameof(client));
			// The trailing slash lets each method append only the action name, e.g. Path + "Get"
			// gives "/V1/Medallions/Get".
			Path = "/V1/Medallions/";
		}



		public async Task Delete(MedallionDto[] body)
		{
			await Client.Delete(Path + "Delete", body);
		}

		public async Task DeleteByIds(int? id = null)
		{
			// A null id concatenates as an empty string, so the request ends in "DeleteByIds?id="
			// with no value, while id 5 gives "DeleteByIds?id=5".
			await Client.Delete(Path + "DeleteByIds?id=" + id);
		}

		public async Task<MedallionDto> Get(int id)
		{
			// Integers need no URL encoding, so the id is appended as is.
			var response = await Client.Get<BaseResponse<MedallionDto>>(Path + "Get?id=" + id);
			return response.Result;
		}

		public async Task<IEnumerable<MedallionDto>> Upsert(MedallionDto[] body)
		{
			var response = await Client.Post<BaseResponse<IEnumerable<MedallionDto>>>(Path + "Upsert", body);
			return response.Result;
		}

		public async Task<PageableResponse<BadgeDto>> ListBadges(int medallionId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// medallionId is fixed in the query string, and the remaining listing options are
			// handed to Client.Get after the true flag.
			return await Client.Get<PageableResponse<BadgeDto>>(Path + "ListBadges?medallionId=" + medallionId, true, select, filter, orderBy, skip, top);
		}

		public async Task UpdateBadges(UpdateMedallionBadgesDto body)
		{
			await Client.Post(Path + "UpdateBadges", body);
		}

		public async Task RecalculateEarnedMedallion(int? medallionId = null)
		{
			// As with DeleteByIds, a null medallionId sends the key with an empty value, and this
			// POST carries no body.
			await Client.Post(Path + "RecalculateEarnedMedallion?medallionId=" + medallionId);
		}

		public async Task<CreatedResourceDto> AddImageResource(AddResourceDto body)
		{
			var response = await Client.Post<BaseResponse<CreatedResourceDto>>(Path + "AddImageResource", body);
			return response.Result;
		}

		public async Task RemoveImageResource(RemoveResourceDto body)
		{
			await Client.Post(Path + "RemoveImageResource", body);
		}

		public async Task<int> GetAchievementAssessment(int userId, int medallionId)
		{
			var response = await Client.Get<BaseResponse<int>>(Path + "GetAchievementAssessment?userId=" + userId + "&medallionId=" + medallionId);
			return response.Result;
		}

		public async Task<MedallionLearningPathDto> GetLearningPath(int userId, int medallionId)
		{
			var response = await Client.Get<BaseResponse<MedallionLearningPathDto>>(Path + "GetLearningPath?userId=" + userId + "&medallionId=" + medallionId);
			return response.Result;
		}

		public async Task<IEnumerable<string>> GetTranslations(int medallionId)
		{
			var response = await Client.Get<BaseResponse<IEnumerable<string>>>(Path + "GetTranslations?medallionId=" + medallionId);
			return response.Result;
		}

		public async Task<MedallionTranslationDto> GetTranslation(int medallionId, string languageCode)
		{
			// languageCode is free text, so it is URL-encoded, and a null code is sent as an empty
			// value, giving "...&languageCode=".
			var response = await Client.Get<BaseResponse<MedallionTranslationDto>>(Path + "GetTranslation?medallionId=" + medallionId + "&languageCode=" + WebUtility.UrlEncode(languageCode?.ToString() ?? ""));
			return response.Result;
		}

		public async Task UpdateTranslation(MedallionTranslationDto body)
		{
			await Client.Put(Path + "UpdateTranslation", body);
		}

		public async Task DeleteTranslation(int? medallionId = null, string languageCode = null)
		{
			// Both keys are always emitted, even when medallionId or languageCode is null, in
			// which case their values are empty.
			await Client.Delete(Path + "DeleteTranslation?medallionId=" + medallionId + "&languageCode=" + WebUtility.UrlEncode(languageCode?.ToString() ?? ""));
		}

		public async Task<PageableResponse<MedallionDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<PageableResponse<MedallionDto>>(Path + "List", true, select, filter, orderBy, skip, top);
		}
	}
}
