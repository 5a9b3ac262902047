using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GalnoRel.Api.Client.Classes;
using GalnoRel.Dto;
using IdentityModel.OidcClient;

namespace GalnoRel.Api.Client
{
    public class Client
    {
        private readonly HttpClient httpClient;
        private readonly OidcClient oidcClient;

        public event EventHandler<AuthenticationData> AuthenticationDataUpdated;

        public AuthenticationData CurrentUser { get; private set; }

        public CoursesV1 CoursesV1 { get; }
        public LessonsV1 LessonsV1 { get; }
        public OrganizationsV1 OrganizationsV1 { get; }
        public ProductsV1 ProductsV1 { get; }
        public ResourcesV1 ResourcesV1 { get; }
        public SearchV1 SearchV1 { get; }

        public Client(HttpClient httpClient, OidcClientOptions options, AuthenticationData userData)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            oidcClient = new OidcClient(options);
            CurrentUser = userData;
            CoursesV1 = new CoursesV1(this);
            LessonsV1 = new LessonsV1(this);
            OrganizationsV1 = new OrganizationsV1(this);
            ProductsV1 = new ProductsV1(this);
            ResourcesV1 = new ResourcesV1(this);
            SearchV1 = new SearchV1(this);
        }

        public async Task Login()
        {
            var result = await oidcClient.LoginAsync(new LoginRequest());
            if (result.IsError) throw new Exception(result.Error);
            SetUser(new AuthenticationData
            {
                AccessToken = result.AccessToken,
                IdentityToken = result.IdentityToken,
                RefreshToken = result.RefreshToken,
                AccessTokenExpiration = result.AccessTokenExpiration,
                Id = ToInt(result.User.FindFirst("sub")?.Value) ?? 0,
                FullName = result.User.FindFirst("name")?.Value,
                LanguageCode = result.User.FindFirst("locale")?.Value,
                OrganizationId = ToInt(result.User.FindFirst("organization_id")?.Value),
                ProjectId = ToInt(result.User.FindFirst("project_id")?.Value)
            });
        }

        public async Task RefreshLogin()
        {
            var user = CurrentUser ?? throw new InvalidOperationException("Not signed in.");
            var result = await oidcClient.RefreshTokenAsync(user.RefreshToken);
            if (result.IsError) throw new Exception(result.Error);
            SetUser(new AuthenticationData
            {
                AccessToken = result.AccessToken,
                IdentityToken = result.IdentityToken ?? user.IdentityToken,
                RefreshToken = result.RefreshToken ?? user.RefreshToken,
                AccessTokenExpiration = result.AccessTokenExpiration,
                Id = user.Id,
                FullName = user.FullName,
                LanguageCode = user.LanguageCode,
                OrganizationId = user.OrganizationId,
                ProjectId = user.ProjectId
            });
        }

        /// <summary>Signs in when there is no session and refreshes an expired one, signing in again when that fails.</summary>
        public async Task ValidateLogin()
        {
            if (CurrentUser == null)
            {
                await Login();
                return;
            }
            if (CurrentUser.AccessTokenExpiration > DateTimeOffset.UtcNow) return;
            try
            {
                await RefreshLogin();
            }
            catch (Exception)
            {
                await Login();
            }
        }

        public Task Logout()
        {
            SetUser(null);
            return Task.CompletedTask;
        }

        public async Task<T> Get<T>(string path, bool auth = true, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null, bool cache = true, CancellationToken? cancellationToken = null)
        {
            var query = new List<string>();
            if (select != null) query.Add("$select=" + Uri.EscapeDataString(string.Join(",", select)));
            if (filter != null) query.Add("$filter=" + Uri.EscapeDataString(filter));
            if (orderBy != null) query.Add("$orderby=" + Uri.EscapeDataString(string.Join(",", orderBy)));
            if (skip != null) query.Add("$skip=" + skip);
            if (top != null) query.Add("$top=" + top);
            if (query.Count > 0) path += (path.Contains("?") ? "&" : "?") + string.Join("&", query);
            return Read<T>(await Send(HttpMethod.Get, path, null, auth, cache, cancellationToken ?? CancellationToken.None));
        }

        public Task<string> Post(string path, object body = null, bool auth = true) => Send(HttpMethod.Post, path, body, auth);

        public async Task<T> Post<T>(string path, object body, bool auth = true) => Read<T>(await Send(HttpMethod.Post, path, body, auth));

        public Task<string> Put(string path, object body = null, bool auth = true) => Send(HttpMethod.Put, path, body, auth);

        public async Task<T> Put<T>(string path, object body, bool auth = true) => Read<T>(await Send(HttpMethod.Put, path, body, auth));

        public Task<string> Delete(string path, bool auth = true) => Send(HttpMethod.Delete, path, null, auth);

        public Task<string> Delete(string path, object body, bool auth = true) => Send(HttpMethod.Delete, path, body, auth);

        private async Task<string> Send(HttpMethod method, string path, object body, bool auth, bool cache = true, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var request = new HttpRequestMessage(method, new Uri(path, UriKind.Relative)))
            {
                if (auth && CurrentUser != null) request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", CurrentUser.AccessToken);
                if (!cache) request.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true };
                if (body != null) request.Content = new StringContent(JsonSerializerEx.Serialize(body, body.GetType()), Encoding.UTF8, "application/json");
                using (var response = await httpClient.SendAsync(request, cancellationToken))
                {
                    var text = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode) return text;
                    BaseResponse<object> error = null;
                    try { error = JsonSerializerEx.Deserialize<BaseResponse<object>>(text); } catch (System.Text.Json.JsonException) { }
                    var message = error?.Errors?.Length > 0 ? error.ReturnErrorsAsString().Trim() : string.IsNullOrWhiteSpace(text) ? (int)response.StatusCode + " " + response.ReasonPhrase : text;
                    throw new ApiException(response.StatusCode, error?.Errors, message);
                }
            }
        }

        private static T Read<T>(string text) =>
            string.IsNullOrWhiteSpace(text) || typeof(Task).IsAssignableFrom(typeof(T)) ? default(T) : JsonSerializerEx.Deserialize<T>(text);

        private static int? ToInt(string value) => int.TryParse(value, out var i) ? i : (int?)null;

        private void SetUser(AuthenticationData data)
        {
            CurrentUser = data;
            AuthenticationDataUpdated?.Invoke(this, data);
        }
    }
}
