/*
 * Signs in by refreshing the saved session, then uses the signed-in user's language, organization
 * and project to look up a product version by its vendor codes and list that version's courses. It
 * then searches lessons for the term and, if any match, prints the first lesson's details, script
 * and videos and logs a view of it. A view report for the user's organization follows. Every call
 * goes through the one Client, so the refresh must succeed before the rest. The exit code is 0 on
 * success, 1 on any error and 2 on bad usage.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using GalnoRel.Api.Client;
using GalnoRel.Api.Client.Classes;
using GalnoRel.Dto;
using Newtonsoft.Json;

namespace GalnoRel.Examples.ApiClientExample
{
    /// <summary>
    /// Refreshes a saved session and, for a vendor product and version, shows the product version,
    /// its courses, the lessons a search finds and one lesson's details, then logs a view of that lesson.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Used both as the OpenID Connect client id and as the ClientId recorded with the lesson
        /// view, so the view is attributed to the same client that signed in.
        /// </summary>
        private const string ClientId = "Plugin";

        private static async Task<int> Main(string[] args)
        {
            // Exactly five arguments are required, and anything else exits with 2 before any
            // network or file access.
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: ApiClientExample.exe <api url> <session file> <vendor product> <vendor version> <search term>");
                return 2;
            }
            string apiUrl = args[0].TrimEnd('/'), productVendor = args[2], versionVendor = args[3];

            // HttpClient, OidcClientOptions and Client as the app builds them at startup
            var httpClient = new HttpClient
            {
                BaseAddress = new Uri(apiUrl, UriKind.Absolute),
                Timeout = TimeSpan.FromMinutes(2)
            };
            var oidcOptions = new IdentityModel.OidcClient.OidcClientOptions
            {
                ClientId = ClientId,
                Scope = "openid profile email offline_access",
                Authority = apiUrl,
                LoadProfile = false,
                RefreshDiscoveryOnSignatureFailure = true,
                RefreshDiscoveryDocumentForLogin = false,
                Policy = new IdentityModel.OidcClient.Policy() { ValidateTokenIssuerName = true },
                IdentityTokenValidator = new IdentityModel.OidcClient.JwtHandlerIdentityTokenValidator(),
            };
            // The session file is read and deserialized outside the try. A missing or malformed
            // file therefore throws out of Main instead of printing an error and returning 1.
            var client = new Client(httpClient, oidcOptions, JsonConvert.DeserializeObject<AuthenticationData>(File.ReadAllText(args[1])));

            try
            {
                // Every later step depends on user, so the refresh runs first. If it fails,
                // control goes straight to the catch.
                await client.RefreshLogin();
                var user = client.CurrentUser;
                Console.WriteLine($"Signed in as {user.FullName} (user {user.Id}); access token valid until {user.AccessTokenExpiration:u}");

                // The version's Id and ProductId feed the course listing and the logged view.
                var version = await client.ProductsV1.GetVersionFromVendorInfo(productVendor, versionVendor);
                Console.WriteLine($"Product version: {version.Name} (product {version.ProductId} {version.Product}, version {version.Id})");

                var courses = await client.ProductsV1.ListCoursesByProductVersion(version.Id, user.LanguageCode);
                Console.WriteLine($"Courses ({courses.TotalCount}):");
                foreach (var course in courses.Result)
                    Console.WriteLine($"  {course.Id} {course.Name}");

                // The results are materialized so they can be counted and indexed. At most 10 hits
                // are asked for, in the user's language.
                var found = (await client.SearchV1.SearchLessonsByProductCodes(args[4], productVendor, versionVendor, 10, user.LanguageCode)).ToList();
                Console.WriteLine($"Lessons found for '{args[4]}' ({found.Count}):");
                foreach (var hit in found)
                    Console.WriteLine($"  {hit.Id} {hit.Name} [{hit.Tags}] {hit.Length}s, in {string.Join(", ", hit.CourseInfo.Select(c => c.Name))}");
                // With no hits the run ends successfully, and no lesson is fetched or logged.
                if (found.Count == 0) return 0;

                // Only the first hit is used for the details, the script, the videos and the view.
                var lessonId = found[0].Id;
                var lesson = await client.LessonsV1.GetLessonDetailsWithUserInfo(lessonId);
                var script = await client.LessonsV1.GetLessonScript(lessonId);
                var videos = await client.LessonsV1.GetLessonVideos(lessonId);
                Console.WriteLine($"Lesson {lesson.Id}: {lesson.Name}");
                Console.WriteLine($"  {lesson.Content} Tags: {lesson.Tags}; {lesson.Length}s; {lesson.PercentComplete}% complete");
                Console.WriteLine($"  Script: {script}");
                foreach (var video in videos)
                    Console.WriteLine($"  Video {video.Id} ({video.LanguageCode}, {video.Length}s): {video.StreamingUri}");

                await client.LessonsV1.LogLessonView(new LessonVideoDto()
                {
                    ClientId = ClientId,
                    CourseId = found[0].CourseInfo.FirstOrDefault()?.Id,
                    LessonId = lessonId,
                    ProductId = version.ProductId,
                    ProjectId = user.ProjectId,
                    VersionId = version.Id
                });
                // The report covers the user's whole organization. A missing entry for this lesson
                // prints 0 views.
                var views = await new ReportsV1(client).ListLessonViews(user.OrganizationId);
                Console.WriteLine($"View logged; lesson {lessonId} has been viewed {views.FirstOrDefault(v => v.LessonId == lessonId)?.Views ?? 0} time(s)");
                return 0;
            }
            catch (Exception ex)
            {
                // an ApiException carries the errors of the server's BaseResponse in its message
                Console.Error.WriteLine("Error: " + ex.Message.Trim());
                return 1;
            }
        }
    }
}
