/*
 * Exposes the remote API's badge endpoints as typed async methods. Each method appends an endpoint
 * name and query string to the "/V1/Badges/" prefix and calls one shared Client with the flag
 * true. Non-paged reads unwrap a BaseResponse<T> and return its Result, while List and
 * ListBadgesByMedallion return the PageableResponse whole. The class has no state beyond the
 * client and prefix, so its methods can be called in any order.
 */
using GalnoRel.Api.Client;
using GalnoRel.Dto;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace GalnoRel.Api.Client.Classes
{
	public class BadgesV1
	{
		private readonly Client Client;
		private readonly string Path;

		/// <summary>
		/// Constructor
		/// </summary>
		public BadgesV1(Client client)
		{
			// A null client is rejected at construction with ArgumentNullException, so no method
			// needs to guard the field.
			Client = client ?? throw new ArgumentNullException(nameof(client));
			// With the trailing slash, "Get?id=4" becomes "/V1/Badges/Get?id=4".
			Path = "/V1/Badges/";
		}

		public async Task<BadgeDto> Get(int id)
		{
			var result = await Client.Get<BaseResponse<BadgeDto>>($"{Path}Get?id={id}", true);
			return result.Result;
		}

		public async Task<IEnumerable<BadgeDto>> Upsert(BadgeDto[] body)
		{
			var result = await Client.Post<BaseResponse<IEnumerable<BadgeDto>>>($"{Path}Upsert", body, true);
			return result.Result;
		}

		public async Task RecalculateEarnedBadge(int? badgeId = null)
		{
			// The badge id goes in the query, and null is passed as the body; a null badgeId sends
			// "badgeId=" with an empty value.
			await Client.Post($"{Path}RecalculateEarnedBadge?badgeId={badgeId}", null, true);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<BadgeDto>> ListBadgesByMedallion(int medallionId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			// The medallion id is fixed in the query, and the paging arguments go to the client
			// separately.
			return await Client.Get<PageableResponse<BadgeDto>>($"{Path}ListBadgesByMedallion?medallionId={medallionId}", true, select, filter, orderBy, skip, top);
		}

		public async Task<IEnumerable<BadgeLessonDto>> ListLessons(int badgeId)
		{
			var result = await Client.Get<BaseResponse<IEnumerable<BadgeLessonDto>>>($"{Path}ListLessons?badgeId={badgeId}", true);
			return result.Result;
		}

		public async Task UpdateLessons(UpdateBadgeLessonDto body)
		{
			await Client.Post($"{Path}UpdateLessons", body, true);
		}

		public async Task<CreatedResourceDto> AddImageResource(AddResourceDto body)
		{
			var result = await Client.Post<BaseResponse<CreatedResourceDto>>($"{Path}AddImageResource", body, true);
			return result.Result;
		}

		public async Task RemoveImageResource(RemoveResourceDto body)
		{
			await Client.Post($"{Path}RemoveImageResource", body, true);
		}

		public async Task<int> GetAchievementAssessment(int userId, int badgeId)
		{
			// The wrapper holds a plain int, which is returned exactly as the server sends it.
			var result = await Client.Get<BaseResponse<int>>($"{Path}GetAchievementAssessment?userId={userId}&badgeId={badgeId}", true);
			return result.Result;
		}

		public async Task<BadgeLearningPathDto> GetLearningPath(int userId, int badgeId)
		{
			var result = await Client.Get<BaseResponse<BadgeLearningPathDto>>($"{Path}GetLearningPath?userId={userId}&badgeId={badgeId}", true);
			return result.Result;
		}

		public async Task<IEnumerable<string>> GetTranslations(int badgeId)
		{
			// The translations come back as a list of strings from the wrapper.
			var result = await Client.Get<BaseResponse<IEnumerable<string>>>($"{Path}GetTranslations?badgeId={badgeId}", true);
			return result.Result;
		}

		public async Task<BadgeTranslationDto> GetTranslation(int badgeId, string languageCode)
		{
			// Only the language code is URL-encoded; null gives an empty value and "en-US" is
			// unchanged.
			var result = await Client.Get<BaseResponse<BadgeTranslationDto>>($"{Path}GetTranslation?badgeId={badgeId}&languageCode={(languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString()))}", true);
			return result.Result;
		}

		public async Task UpdateTranslation(BadgeTranslationDto body)
		{
			await Client.Put($"{Path}UpdateTranslation", body, true);
		}

		public async Task DeleteTranslation(int? badgeId = null, string languageCode = null)
		{
			// Both values travel in the query with no body; a null badgeId or languageCode leaves
			// its value empty.
			await Client.Delete($"{Path}DeleteTranslation?badgeId={badgeId}&languageCode={(languageCode == null ? "" : WebUtility.UrlEncode(languageCode.ToString()))}", true);
		}

		/// <param name="select">array of fields</param>
		/// <param name="filter">filter string</param>
		/// <param name="orderBy">orderBy fields</param>
		/// <param name="skip">skip how many</param>
		/// <param name="top">Take how many</param>
		public async Task<PageableResponse<BadgeDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
		{
			return await Client.Get<PageableResponse<BadgeDto>>($"{Path}List", true, select, filter, orderBy, skip, top);
		}

		public async Task DeleteByIds(int? id = null)
		{
			// A single optional id goes in the query; when it is null, "id=" is sent empty.
			await Client.Delete($"{Path}DeleteByIds?id={id}", true);
		}

		public async Task Delete(BadgeDto[] body)
		{
			// The array is sent as the body of the client's Delete call, unlike DeleteByIds, which
			// uses the query string.
			await Client.Delete($"{Path}Delete", body, true);
		}
	}
}
