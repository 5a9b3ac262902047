/*
 * Tests for the API client. Each test builds a Client whose API HttpClient and OidcClient back
 * channel both run on one in-memory FakeServer. That handler serves the OpenID discovery document,
 * a key set and a token endpoint itself, and answers every other path with the test's Answer,
 * recording the request for assertions. Each AuthenticationDataUpdated event goes into updates, so
 * a test can check what the client reported after a refresh or a logout.
 */
namespace GalnoRel.Tests.ApiClient
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using GalnoRel.Api.Client;
    using GalnoRel.Api.Client.Classes;
    using GalnoRel.Dto;
    using IdentityModel.OidcClient;
    using IdentityModel.OidcClient.Browser;
    using Microsoft.IdentityModel.JsonWebTokens;
    using Microsoft.IdentityModel.Tokens;
    using Xunit;

    public class ClientTests
    {
        private const string Api = "https://api.test";
        /// <summary>
        /// A static key made once for the whole test class. It signs the id tokens the fake issues,
        /// and its public part is served at /jwks. The KeyId matches the kid listed there so
        /// OidcClient can find it.
        /// </summary>
        private static readonly RsaSecurityKey Key = new RsaSecurityKey(RSA.Create(2048)) { KeyId = "k1" };
        private readonly FakeServer server = new FakeServer();
        private readonly List<AuthenticationData> updates = new List<AuthenticationData>();

        /// <summary>
        /// Authority points discovery at the fake, LoadProfile is off so no userinfo request is
        /// made, and ValidateTokenIssuerName makes the id token's issuer match the discovery
        /// issuer. Browser stays null unless a test needs interactive sign-in.
        /// </summary>
        private Client NewClient(AuthenticationData user, IBrowser browser = null)
        {
            var options = new OidcClientOptions
            {
                ClientId = "app", ClientSecret = "secret", Scope = "openid offline_access", Authority = Api, RedirectUri = Api + "/done",
                Browser = browser, LoadProfile = false, BackchannelHandler = server,
                Policy = new Policy { ValidateTokenIssuerName = true },
                IdentityTokenValidator = new JwtHandlerIdentityTokenValidator(),
            };
            var client = new Client(new HttpClient(server) { BaseAddress = new Uri(Api) }, options, user);
            client.AuthenticationDataUpdated += (s, e) => updates.Add(e);
            return client;
        }

        /// <summary>
        /// The refresh token r1 is the only one the fake token endpoint accepts, so a client built
        /// from this user can refresh.
        /// </summary>
        private static AuthenticationData User(DateTimeOffset expires) =>
            new AuthenticationData { AccessToken = "a1", RefreshToken = "r1", AccessTokenExpiration = expires, Id = 3, FullName = "Ann", LanguageCode = "en", OrganizationId = 9 };

        [Fact]
        public async Task Calls_SendTheBearerTokenOnlyWhenAskedAndUnwrapTheResult()
        {
            // The API wraps its payload in Result, and the assertion below checks that the client
            // returns the inner object.
            server.Answer = r => "{\"Result\":{\"Id\":5,\"ProductId\":2,\"Name\":\"2024\"}}";
            var client = NewClient(User(DateTimeOffset.UtcNow.AddHours(1)));

            var version = await client.ProductsV1.GetVersionFromVendorInfo("ACAD", "R24");
            Assert.Equal((5, 2, "2024"), (version.Id, version.ProductId, version.Name));
            Assert.Equal("Bearer a1", server.Requests.Last().Headers.Authorization.ToString());
            Assert.Equal(Api + "/V1/Products/GetVersionFromVendorInfo?productVendor=ACAD&versionVendor=R24", server.Requests.Last().RequestUri.ToString());

            // Same answer body, but this call must go out without an Authorization header even
            // though a user is signed in.
            await client.ProductsV1.GetProductVersionIdsFromAppInfo("AutoCAD", "2024");
            Assert.Null(server.Requests.Last().Headers.Authorization);
        }

        [Fact]
        public async Task ListOptions_GoIntoTheQueryAndThePageComesBack()
        {
            server.Answer = r => "{\"TotalCount\":12,\"Result\":[{\"Id\":1,\"Name\":\"Basics\"}]}";
            // With no user, this call goes out without a bearer token. The arguments are version
            // 7, language en, the select fields, a filter, the order field, skip 10 and top 5.
            var page = await NewClient(null).ProductsV1.ListCoursesByProductVersion(7, "en", new[] { "Id", "Name" }, "Name eq 'B'", new[] { "Name" }, 10, 5);

            Assert.Equal(12, page.TotalCount);
            Assert.Equal("Basics", page.Result.Single().Name);
            // The OData options are escaped: the comma becomes %2C, the spaces %20 and the quotes
            // %27.
            Assert.Equal("?versionId=7&languageCode=en&$select=Id%2CName&$filter=Name%20eq%20%27B%27&$orderby=Name&$skip=10&$top=5",
                server.Requests.Last().RequestUri.Query);
        }

        [Fact]
        public async Task ServerError_IsThrownWithTheErrorsItSent()
        {
            // FakeServer turns an HttpError into a response with that status and body. The client
            // builds its message as "ErrorNumber: Description" from the first error, here "404:
            // Product not found".
            server.Answer = r => throw new HttpError(HttpStatusCode.NotFound, "{\"Errors\":[{\"ErrorNumber\":404,\"Description\":\"Product not found\"}]}");
            var ex = await Assert.ThrowsAsync<ApiException>(() => NewClient(null).ProductsV1.GetVersionFromVendorInfo("X", "Y"));
            Assert.Equal("404: Product not found", ex.Message);
            Assert.Equal(HttpStatusCode.NotFound, ex.StatusCode);

            // With an empty body there are no errors to read, and the message falls back to the
            // numeric status and reason phrase.
            server.Answer = r => throw new HttpError(HttpStatusCode.BadGateway, "");
            ex = await Assert.ThrowsAsync<ApiException>(() => NewClient(null).ProductsV1.GetVersionFromVendorInfo("X", "Y"));
            Assert.Equal("502 Bad Gateway", ex.Message);
        }

        [Fact]
        public async Task Delete_SendsTheEntitiesInTheBody()
        {
            string sent = null;
            // The body is read inside the handler with .Result, while the request content can
            // still be read.
            server.Answer = r => { sent = r.Content?.ReadAsStringAsync().Result; return "{}"; };
            await new TokensV1(NewClient(User(DateTimeOffset.UtcNow.AddHours(1)))).Delete(new[] { new TokenDto { TokenId = "t4" } });

            Assert.Equal(HttpMethod.Delete, server.Requests.Last().Method);
            Assert.Contains("\"TokenId\":\"t4\"", sent);
        }

        [Fact]
        public async Task UsersByRoles_PutsEachRoleIdIntoTheQuery()
        {
            server.Answer = r => "{\"Result\":[]}";
            var users = new UsersV1(NewClient(User(DateTimeOffset.UtcNow.AddHours(1))));

            // One inner array holding 1 and 2 gives one roleId parameter per id. A null role list,
            // below, leaves only organizationId in the query.
            await users.GetUsersByRolesAndOrganization(9, new[] { new long[] { 1, 2 } });
            Assert.Equal("?organizationId=9&roleId=1&roleId=2", server.Requests.Last().RequestUri.Query);
            await users.GetUsersByRolesAndOrganization(9, null);
            Assert.Equal("?organizationId=9", server.Requests.Last().RequestUri.Query);
        }

        [Fact]
        public async Task RefreshLogin_ReplacesTheTokensAndReportsThem()
        {
            var client = NewClient(User(DateTimeOffset.UtcNow.AddHours(1)));
            // This posts refresh_token=r1 to /token and gets back a2, r2 and a signed id token.
            await client.RefreshLogin();

            var user = client.CurrentUser;
            // The new tokens replace the old ones, while Id, FullName and OrganizationId are
            // carried over from the previous data.
            Assert.Equal(("a2", "r2", 3, "Ann", 9), (user.AccessToken, user.RefreshToken, user.Id, user.FullName, user.OrganizationId));
            Assert.Equal(server.IdToken, user.IdentityToken);
            // The same object is reported exactly once through AuthenticationDataUpdated.
            Assert.Same(user, updates.Single());

            // An unknown refresh token makes the fake answer 400 invalid_grant, which surfaces as
            // an Exception whose message contains that error.
            client = NewClient(new AuthenticationData { RefreshToken = "unknown" });
            Assert.Contains("invalid_grant", (await Assert.ThrowsAsync<Exception>(() => client.RefreshLogin())).Message);
        }

        [Fact]
        public async Task ValidateLogin_RefreshesOnlyAnExpiredSession()
        {
            var client = NewClient(User(DateTimeOffset.UtcNow.AddHours(1)));
            // The token expires an hour from now, so no refresh happens and a1 stays.
            await client.ValidateLogin();
            Assert.Equal("a1", client.CurrentUser.AccessToken);

            // The token expired a minute ago, so ValidateLogin refreshes it. The new expiry comes
            // from expires_in 3600 and lies in the future.
            client = NewClient(User(DateTimeOffset.UtcNow.AddMinutes(-1)));
            await client.ValidateLogin();
            Assert.Equal("a2", client.CurrentUser.AccessToken);
            Assert.True(client.CurrentUser.AccessTokenExpiration > DateTimeOffset.UtcNow);
        }

        [Fact]
        public async Task ValidateLogin_WithoutSession_SignsInAndThrowsACancel()
        {
            // With no session, ValidateLogin starts interactive sign-in. The browser reports a
            // cancel, the Exception message is "UserCancel", and no user is set.
            var client = NewClient(null, new CancelBrowser());
            Assert.Equal("UserCancel", (await Assert.ThrowsAsync<Exception>(() => client.ValidateLogin())).Message);
            Assert.Null(client.CurrentUser);
        }

        [Fact]
        public async Task Logout_ForgetsTheSessionAndReportsNull()
        {
            // Any API request Logout makes gets an empty object back.
            server.Answer = r => "{}";
            var client = NewClient(User(DateTimeOffset.UtcNow.AddHours(1)));
            await client.Logout();

            Assert.Null(client.CurrentUser);
            // Logout reports null as the new authentication data, and later calls carry no bearer
            // token.
            Assert.Null(updates.Single());
            await client.ProductsV1.GetVersionFromVendorInfo("ACAD", "R24");
            Assert.Null(server.Requests.Last().Headers.Authorization);
        }

        /// <summary>
        /// Reports a user cancel at once, without showing anything.
        /// </summary>
        private class CancelBrowser : IBrowser
        {
            public Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default) =>
                Task.FromResult(new BrowserResult { ResultType = BrowserResultType.UserCancel });
        }

        /// <summary>
        /// Thrown from Answer to make FakeServer reply with this status and with the message as
        /// body.
        /// </summary>
        private class HttpError : Exception
        {
            public HttpError(HttpStatusCode status, string body) : base(body) { Status = status; }
            public HttpStatusCode Status { get; }
        }

        /// <summary>The API and its token service: discovery, key set, refresh_token grant (r1 only), and the API answers of Answer.</summary>
        private class FakeServer : HttpMessageHandler
        {
            /// <summary>
            /// Throws by default, so a test that leaves Answer unset fails on any API call, with
            /// the requested URI in the message.
            /// </summary>
            public Func<HttpRequestMessage, string> Answer = r => throw new InvalidOperationException(r.RequestUri.ToString());
            /// <summary>
            /// Holds only API requests. Discovery, key set and token requests are not added.
            /// </summary>
            public readonly List<HttpRequestMessage> Requests = new List<HttpRequestMessage>();
            /// <summary>
            /// The last id token issued, so a test can compare it with the user's IdentityToken.
            /// </summary>
            public string IdToken;

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                string body;
                var status = HttpStatusCode.OK;
                // Routing uses only the path, so query strings never change which branch answers.
                switch (request.RequestUri.AbsolutePath)
                {
                    case "/.well-known/openid-configuration":
                        // The issuer equals Api, which the issuer-name check in NewClient
                        // requires. jwks_uri and token_endpoint send the next requests back to
                        // this handler.
                        body = "{\"issuer\":\"" + Api + "\",\"jwks_uri\":\"" + Api + "/jwks\",\"token_endpoint\":\"" + Api + "/token\",\"authorization_endpoint\":\"" + Api + "/authorize\"}";
                        break;
                    case "/jwks":
                        var jwk = JsonWebKeyConverter.ConvertFromRSASecurityKey(Key);
                        // Publishes the public modulus n and exponent e of Key under kid k1, the
                        // key the id token is signed with.
                        body = "{\"keys\":[{\"kty\":\"RSA\",\"kid\":\"k1\",\"use\":\"sig\",\"n\":\"" + jwk.N + "\",\"e\":\"" + jwk.E + "\"}]}";
                        break;
                    case "/token":
                        var form = await request.Content.ReadAsStringAsync();
                        // Any refresh token other than r1 gets 400 invalid_grant. This return
                        // skips the shared response at the end.
                        if (!form.Contains("refresh_token=r1")) return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = Json("{\"error\":\"invalid_grant\"}") };
                        // The audience is the ClientId "app" and the subject is 3, signed with
                        // RS256 so that OidcClient can validate it against the key set.
                        IdToken = new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
                        {
                            Issuer = Api, Audience = "app", Claims = new Dictionary<string, object> { ["sub"] = "3" },
                            SigningCredentials = new SigningCredentials(Key, SecurityAlgorithms.RsaSha256)
                        });
                        body = "{\"access_token\":\"a2\",\"refresh_token\":\"r2\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"id_token\":\"" + IdToken + "\"}";
                        break;
                    default:
                        // The request is recorded before Answer runs, so calls that fail still
                        // appear in Requests.
                        Requests.Add(request);
                        try { body = Answer(request); }
                        catch (HttpError e) { status = e.Status; body = e.Message; }
                        break;
                }
                return new HttpResponseMessage(status) { Content = Json(body) };
            }

            private static StringContent Json(string body) => new StringContent(body, Encoding.UTF8, "application/json");
        }
    }
}
