/*
 * Wraps the single /V1/Offline/ endpoint, sending a GET for a lesson's offline details and
 * discarding whatever comes back.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Api.Client.Classes
{
	public class OfflineV1
	{
		readonly Client Client;

		readonly string Path;

		public OfflineV1(Client client)
		{
			Client = client ?? throw new ArgumentNullException(nameof(client));
			Path = "/V1/Offline/";
		}



		public async Task GetLessonDetails(int userId, int lessonId, OfflineResolutions resolution, string fingerPrint, int? courseId = null, string languageCode = null)
		{
			// resolution is appended by its enum name. fingerPrint and languageCode are
			// URL-encoded, with null sent as empty. A null courseId leaves its key empty.
			await Client.Get<Task>(Path + "GetLessonDetails?userId=" + userId + "&lessonId=" + lessonId + "&resolution=" + resolution + "&fingerPrint=" + WebUtility.UrlEncode(fingerPrint?.ToString() ?? "") + "&courseId=" + courseId + "&languageCode=" + WebUtility.UrlEncode(languageCode?.ToString() ?? ""));
		}
	}
}
