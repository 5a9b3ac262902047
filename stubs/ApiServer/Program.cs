// Stands in for the learning platform's web API and its token service: the OpenID Connect discovery
// document, key set and refresh_token grant, and the V1 endpoints the example calls, answered from
// data.json beside it. Logged lesson views are counted in memory and kept in state.json.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var dir = AppContext.BaseDirectory;
var json = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(dir, "data.json")), json);
var statePath = Path.Combine(dir, "state.json");
var views = File.Exists(statePath) ? JsonSerializer.Deserialize<List<LessonView>>(File.ReadAllText(statePath)) : new List<LessonView>();
var refreshTokens = new ConcurrentDictionary<string, int>(data.Users.ToDictionary(u => u.RefreshToken, u => u.Id));
var accessTokens = new ConcurrentDictionary<string, (int UserId, DateTimeOffset Expires)>();
var rsa = RSA.Create(2048);
const string kid = "stand-in";
const int lifetime = 3600;

string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
string Jwt(object claims)
{
    var s = B64(JsonSerializer.SerializeToUtf8Bytes(new { alg = "RS256", typ = "JWT", kid })) + "." + B64(JsonSerializer.SerializeToUtf8Bytes(claims));
    return s + "." + B64(rsa.SignData(Encoding.ASCII.GetBytes(s), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
}
string Issuer(HttpContext c) => c.Request.Scheme + "://" + c.Request.Host;
IResult Ok(object result) => Results.Json(new { Errors = Array.Empty<object>(), Result = result });
IResult Fail(int status, string type, string description) =>
    Results.Json(new { Errors = new[] { new { ErrorNumber = status, ErrorType = type, Description = description } }, Result = (object)null }, statusCode: status);
IResult Authed(HttpContext c, Func<User, IResult> f)
{
    var h = c.Request.Headers.Authorization.ToString();
    return h.StartsWith("Bearer ") && accessTokens.TryGetValue(h[7..], out var t) && t.Expires > DateTimeOffset.UtcNow
        ? f(data.Users.First(u => u.Id == t.UserId))
        : Fail(401, "Unauthorized", "Authorization has been denied for this request.");
}
(Product P, ProductVersion V) FindVersion(Func<Product, ProductVersion, bool> match) =>
    data.Products.SelectMany(p => p.Versions.Select(v => (p, v))).FirstOrDefault(x => match(x.p, x.v));
(Product P, ProductVersion V) ByVendor(string product, string version) => FindVersion((p, v) =>
    string.Equals(p.VendorId, product, StringComparison.OrdinalIgnoreCase) && string.Equals(v.VendorId, version, StringComparison.OrdinalIgnoreCase));
IResult NoVersion(string product, string version) => Fail(404, "NotFound", "No product version for vendor product '" + product + "' and version '" + version + "'.");
object VersionDto(Product p, ProductVersion v) => new { v.Id, ProductId = p.Id, Product = p.Name, v.Name, v.VendorId, Active = true };
object Short(Course c) => new { c.Id, c.Name };
IEnumerable<Course> CoursesOf(int versionId) => data.Courses.Where(c => c.VersionIds.Contains(versionId));
int ViewCount(int lessonId, int? userId = null) { lock (views) return views.Count(v => v.LessonId == lessonId && (userId == null || v.UserId == userId)); }
IResult NoLesson(int id) => Fail(404, "NotFound", "Lesson " + id + " was not found.");

app.MapGet("/.well-known/openid-configuration", (HttpContext c) =>
{
    var i = Issuer(c);
    return Results.Json(new
    {
        issuer = i, jwks_uri = i + "/.well-known/jwks", authorization_endpoint = i + "/connect/authorize", token_endpoint = i + "/connect/token",
        grant_types_supported = new[] { "refresh_token" }, id_token_signing_alg_values_supported = new[] { "RS256" },
        scopes_supported = new[] { "openid", "profile", "email", "offline_access" }, token_endpoint_auth_methods_supported = new[] { "client_secret_post" }
    });
});

app.MapGet("/.well-known/jwks", () =>
{
    var p = rsa.ExportParameters(false);
    return Results.Json(new { keys = new[] { new { kty = "RSA", use = "sig", alg = "RS256", kid, n = B64(p.Modulus), e = B64(p.Exponent) } } });
});

app.MapPost("/connect/token", async (HttpContext c) =>
{
    var f = await c.Request.ReadFormAsync();
    // Only the refresh_token grant is served here, and the /connect/authorize address that the
    // discovery document advertises has no route, whereas an OpenID Connect provider answers at
    // the authorization endpoint it advertises.
    if (f["grant_type"] != "refresh_token") return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
    // The form's client_id and client_secret are never read, so any listed refresh token is enough
    // to get tokens, although the discovery document advertises client_secret_post, under which an
    // OAuth token endpoint authenticates the client.
    if (!refreshTokens.TryGetValue(f["refresh_token"].ToString(), out var userId)) return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
    var u = data.Users.First(x => x.Id == userId);
    var now = DateTimeOffset.UtcNow;
    var claims = new { iss = Issuer(c), aud = data.ClientId, sub = u.Id.ToString(), name = u.FullName, locale = u.LanguageCode,
        organization_id = u.OrganizationId, project_id = u.ProjectId, iat = now.ToUnixTimeSeconds(), nbf = now.ToUnixTimeSeconds(), exp = now.ToUnixTimeSeconds() + lifetime };
    var access = Jwt(claims with { aud = "api" });
    accessTokens[access] = (u.Id, now.AddSeconds(lifetime));
    var refresh = B64(RandomNumberGenerator.GetBytes(32));
    refreshTokens[refresh] = u.Id;
    return Results.Json(new { access_token = access, token_type = "Bearer", expires_in = lifetime, refresh_token = refresh, id_token = Jwt(claims), scope = "openid profile email offline_access" });
});

app.MapGet("/V1/Products/GetVersionFromVendorInfo", (HttpContext c, string productVendor, string versionVendor) => Authed(c, u =>
{
    var (p, v) = ByVendor(productVendor, versionVendor);
    return p == null ? NoVersion(productVendor, versionVendor) : Ok(VersionDto(p, v));
}));

app.MapGet("/V1/Products/ListCoursesByProductVersion", (int versionId) =>
{
    if (FindVersion((p, v) => v.Id == versionId).P == null) return Fail(404, "NotFound", "Product version " + versionId + " was not found.");
    var list = CoursesOf(versionId).Select(Short).ToList();
    return Results.Json(new { Errors = Array.Empty<object>(), Result = list, TotalCount = list.Count });
});

app.MapGet("/V1/Search/SearchLessonsByProductCodes", (HttpContext c, string searchPhrase, string productVendorId, string versionVendorId, int? count) => Authed(c, u =>
{
    var (p, v) = ByVendor(productVendorId, versionVendorId);
    if (p == null) return NoVersion(productVendorId, versionVendorId);
    var courses = CoursesOf(v.Id).ToList();
    var found = data.Lessons.Where(l => courses.Any(k => k.LessonIds.Contains(l.Id))
            && new[] { l.Name, l.Description, l.Tags, l.Script }.Any(t => t.Contains(searchPhrase ?? "", StringComparison.OrdinalIgnoreCase)))
        .Take(count is > 0 ? count.Value : 10)
        .Select((l, i) => new
        {
            l.Id, l.Name, l.Description, l.Tags, l.Length, Rank = i + 1, Owned = true, LanguageId = u.LanguageCode,
            CourseInfo = courses.Where(k => k.LessonIds.Contains(l.Id)).Select(Short), Products = new[] { VersionDto(p, v) },
            PercentComplete = ViewCount(l.Id, u.Id) > 0 ? 100 : 0
        });
    return Ok(found.ToList());
}));

app.MapGet("/V1/Lessons/GetLessonDetailsWithUserInfo", (HttpContext c, int lessonId) => Authed(c, u =>
{
    var l = data.Lessons.FirstOrDefault(x => x.Id == lessonId);
    return l == null ? NoLesson(lessonId) : Ok(new { l.Id, l.Name, Content = l.Description, l.Tags, l.Length, PercentComplete = ViewCount(l.Id, u.Id) > 0 ? 100 : 0 });
}));

app.MapGet("/V1/Lessons/GetLessonScript", (HttpContext c, int lessonId) => Authed(c, u =>
    data.Lessons.FirstOrDefault(x => x.Id == lessonId) is Lesson l ? Ok(l.Script) : NoLesson(lessonId)));

app.MapGet("/V1/Lessons/GetLessonVideos", (HttpContext c, int lessonId) => Authed(c, u =>
    data.Lessons.FirstOrDefault(x => x.Id == lessonId) is Lesson l ? Ok(l.Videos.Select(v => new { v.Id, v.FileName, v.LanguageCode, v.Length, v.StreamingUri })) : NoLesson(lessonId)));

app.MapPut("/V1/Lessons/LogLessonView", (HttpContext c, LessonView body) => Authed(c, u =>
{
    if (data.Lessons.All(x => x.Id != body.LessonId)) return NoLesson(body.LessonId);
    lock (views)
    {
        views.Add(body with { UserId = u.Id, On = DateTimeOffset.UtcNow });
        File.WriteAllText(statePath, JsonSerializer.Serialize(views));
    }
    return Ok(ViewCount(body.LessonId));
}));

app.MapGet("/V1/Reports/ListLessonViews", (HttpContext c, int? organizationId, string dtStart, string dtEnd) => Authed(c, u =>
{
    var from = DateTimeOffset.TryParse(dtStart, out var d1) ? d1 : DateTimeOffset.MinValue;
    var to = DateTimeOffset.TryParse(dtEnd, out var d2) ? d2 : DateTimeOffset.MaxValue;
    List<LessonView> picked;
    lock (views) picked = views.Where(v => (organizationId is null or 0 || data.Users.Any(x => x.Id == v.UserId && x.OrganizationId == organizationId))
        && v.On >= from && v.On <= to).ToList();
    return Ok((from v in picked group v by v.LessonId into g let l = data.Lessons.First(x => x.Id == g.Key)
               select new { LessonId = l.Id, Lesson = l.Name, l.Length, Views = g.Count(), Courses = data.Courses.Where(k => k.LessonIds.Contains(l.Id)).Select(Short) }).ToList());
}));

app.MapGet("/V1/Organizations/GetOrganizationFeatures", (HttpContext c, int organizationId) => Authed(c, u =>
    data.Organizations.FirstOrDefault(o => o.Id == organizationId) is Organization o ? Ok(o.Features) : Fail(404, "NotFound", "Organization " + organizationId + " was not found.")));

app.Run();

record Data(string ClientId, User[] Users, Organization[] Organizations, Product[] Products, Course[] Courses, Lesson[] Lessons);
record User(int Id, string FullName, string LanguageCode, int OrganizationId, int? ProjectId, string RefreshToken);
record Organization(int Id, JsonElement Features);
record Product(int Id, string Name, string VendorId, ProductVersion[] Versions);
record ProductVersion(int Id, string Name, string VendorId);
record Course(int Id, string Name, int[] VersionIds, int[] LessonIds);
record Lesson(int Id, string Name, string Description, string Tags, int Length, string Script, Video[] Videos);
record Video(int Id, string FileName, string LanguageCode, int Length, string StreamingUri);
record LessonView(int LessonId, int? CourseId, int? ProductId, int? VersionId, int? ProjectId, string ClientId, int UserId, DateTimeOffset On);
