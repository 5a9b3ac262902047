using System;
using System.Threading.Tasks;
using GalnoRel.Dto;

namespace GalnoRel.Api.Client.Classes
{
	public class GalbeTecV1
	{
		private readonly Client Client;
		private readonly string Path;

		public GalbeTecV1(Client client)
		{
			this.Client = client ?? throw new ArgumentNullException("client");
			Path = "/V1/GalbeTec/";
		}

		/// <summary>
		/// Get profile information
		/// </summary>
		/// <returns>
		/// Result contains:<br />
		/// <b>requestId</b> (<i>string</i>) Identifier of the request correlation.<br />
		/// <b>success</b> (<i>bool</i>) Indicator of whether the backend processing was successfull.<br />
		/// <b>messages</b> (<i>array of strings</i>) Messages for errors or system rules that should be shown to user.<br />
		/// <b>result</b> (<i>SSOOutputDto</i>) Galbetec login.<br />
		/// </returns>
		public async Task Get(string token)
		{
			await this.Client.Get<Task>(Path + "Get" + "?token=" + System.Net.WebUtility.UrlEncode(token), false);
		}


	}

}
