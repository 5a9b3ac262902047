/*
 * Shows one lesson in a window. After a login check it loads the lesson's details, courses, script
 * and videos from the API client, binds them as a LessonDetails data context, and plays the chosen
 * video in an embedded WebView2 pointed at the portal's playback page. A 20-second timer starts
 * once the video is shown, and when it fires a single lesson view is logged with the lesson,
 * product, version and course IDs that SetLessonId remembered. The window's position and size are
 * read from the shared user settings and written back to them. Those settings are saved when the
 * window unloads, and the app-wide LessonWindow reference is cleared then so the next caller
 * creates a new window.
 */
using GalnoRel.Api.Client;
using GalnoRel.Dto;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.Windows;
using GalnoRel.Plugin.Models;
using GalnoRel.Plugin.Properties;
using Microsoft.Web.WebView2.Core;

namespace GalnoRel.Plugin.Views {
    /// <summary>
    /// Interaction logic for LessonWindow.xaml
    /// </summary>
    public partial class LessonWindow : Window, IDisposable {
        /// <summary>
        /// Counts the 20 seconds before a view is logged; System.Timers.Timer raises Elapsed on a
        /// thread-pool thread, not on the UI thread.
        /// </summary>
        private readonly System.Timers.Timer tViewed = new System.Timers.Timer();
        /// <summary>
        /// True once the view has been logged for the current lesson; SetLessonId resets it so each
        /// newly loaded lesson can be logged once.
        /// </summary>
        private bool viewed = false;
        /// <summary>
        /// These IDs are kept for building the LessonVideoDto when the timer fires.
        /// </summary>
        private int LessonId;
        private int? ProductId;
        private int? VersionId;
        /// <summary>
        /// Set only when filtering by version leaves exactly one course; otherwise it stays null.
        /// </summary>
        private int? CourseId;
		private bool WebView2Loaded;
        public LessonWindow() {
            InitializeComponent();
            this.tViewed.Elapsed += this.TViewed_Elapsed;
            // PluginLessonDimensions holds Left, Top, Width and Height in that order, which is the
            // same order the location and size handlers write back.
            this.Left = App.UserSettings.PluginLessonDimensions[0];
            this.Top = App.UserSettings.PluginLessonDimensions[1];
            this.Width = App.UserSettings.PluginLessonDimensions[2];
            this.Height = App.UserSettings.PluginLessonDimensions[3];
        }

        /// <summary>
        /// Returns early, with no state changed, if the login check fails. The three content
        /// requests run in parallel. When versionId is given, the lesson's courses are narrowed to
        /// those in that product version, and next/previous lesson links are fetched only if
        /// exactly one course remains. Any exception is logged and the cursor is restored.
        /// </summary>
        public async Task SetLessonId(int lessonId, int? productId = null, int? versionId = null, string languageCode = "EN") {
            if (!await App.VerifyLoggedIn()) return;
            this.LessonId = lessonId;
            this.ProductId = productId;
            this.VersionId = versionId;
            this.CourseId = null;
            // Resetting the flag lets the timer log a view for the newly loaded lesson.
            this.viewed = false;
            try {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                var lesson = await App.Client.LessonsV1.GetLessonDetailsWithUserInfo(lessonId);
                Title = lesson.Name;
                // The window is shown as soon as the lesson name is known, before the remaining
                // requests finish.
                this.Show();
                this.Activate();

                var tCourses = App.Client.LessonsV1.GetLessonCoursesList(lessonId);
                var tScript = App.Client.LessonsV1.GetLessonScript(lessonId);
                var tVideos = App.Client.LessonsV1.GetLessonVideos(lessonId);
                // After WhenAll completes, the .Result reads below return finished values without
                // blocking.
                await Task.WhenAll(tCourses, tScript, tVideos);

                var courses = tCourses.Result.Result;

                CourseNextAndPreviousLessonsDto nextPrev = null;
                if (versionId.HasValue) {
                    var vLessons = await App.Client.ProductsV1.ListCoursesByProductVersion(versionId.Value, languageCode);
                    // Keeps only courses also listed for this product version; with none or
                    // several matches, CourseId stays null and no next/previous links are loaded.
                    courses = courses.Intersect(vLessons.Result);
                    if (courses.Count() == 1) {
                        this.CourseId = courses.First().Id;
                        nextPrev = await App.Client.LessonsV1.GetNextAndPreviousLessons(this.LessonId, this.CourseId.Value);
                    }
                }

                // With no next/previous data, both HasNextLesson and HasPreviousLesson come out
                // false.
                this.DataContext = new Models.LessonDetails() {
                    Summary = lesson,
                    Script = tScript.Result,
                    Courses = courses,
                    NextAndPrevious = nextPrev,
                    HasNextLesson = nextPrev?.NextLessonId != null,
                    HasPreviousLesson = nextPrev?.PreviousLessonId != null
                };
                // Picks the first video that has no language or whose language matches
                // languageCode case-insensitively, so "en" matches "EN".
                var vidInfo = tVideos.Result.FirstOrDefault(v => v.LanguageCode == null || v.LanguageCode.ToLower() == languageCode.ToLower());
                // Captions are requested in the current user's language, which can differ from the
                // languageCode used to pick the video.
                var captions = await App.Client.ResourcesV1.GetVideoCaptions(vidInfo.Id, App.Client.CurrentUser.LanguageCode);
                var perms = await App.Client.ResourcesV1.GetVideoPermissions(vidInfo.Id);
                // Each external value is URL-encoded. captionUrl is the URL of the first caption
                // in the user's language and ends up empty when none matches.
                var videoUrl = Settings.Default.PortalUrl + "/playback?selectedLanguage=" + App.Client.CurrentUser.LanguageCode + "&url=" + HttpUtility.UrlEncode(vidInfo.StreamingUri) + "&videotoken=" + HttpUtility.UrlEncode(perms) + "&title=" + HttpUtility.UrlEncode(lesson.Name) + "&captionUrl=" + HttpUtility.UrlEncode(captions.FirstOrDefault(c => c.LanguageCode.ToLower() == App.Client.CurrentUser.LanguageCode.ToLower())?.Url)+"&captionLanguageCode="+App.Client.CurrentUser.LanguageCode;
				// Only the part before '?' is logged, so the token and other query values stay out
				// of the log.
				App.LogInformation($"Video Url {videoUrl.Split('?')[0]}");
				// The WebView2 core is initialized before its Source is set.
				await this.video.EnsureCoreWebView2Async();
				// Queues the navigation and the timer start on the current synchronization context
				// instead of running them inline.
				SynchronizationContext.Current.Post( (_) =>{
					this.video.Source = new Uri(videoUrl, UriKind.Absolute);
					App.LogInformation("Set video to visible");
					this.video.Visibility = Visibility.Visible;
					this.tViewed.Interval = 20000;
					this.tViewed.Enabled = true;
				}, null);
            } catch (Exception ex) {
                App.LogError("Lesson View", ex);
            } finally {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        /// <summary>
        /// The viewed flag limits logging to once per loaded lesson, and disabling the timer stops
        /// further ticks. A failed log call is only recorded, and viewed stays true, so no retry is
        /// made.
        /// </summary>
        private async void TViewed_Elapsed(object sender, ElapsedEventArgs e) {
            if (this.viewed) return;
            this.viewed = true;
            tViewed.Enabled = false;
            try {
                await App.Client.LessonsV1.LogLessonView(new LessonVideoDto() {
                    ClientId = GalnoRel.Plugin.Properties.Settings.Default.ClientId,
                    CourseId = this.CourseId,
                    LessonId = this.LessonId,
                    ProductId = this.ProductId,
                    ProjectId = App.Client.CurrentUser.ProjectId,
                    VersionId = this.VersionId
                });
            } catch (Exception ex) {
                App.LogError("Lesson View", ex);
            }
        }

        /// <summary>
        /// Disposes the web view and ignores any error from it, then saves user settings, including
        /// the dimensions gathered by the handlers below. Finally it clears App.LessonWindow so the
        /// next caller creates a fresh window.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e) {
            try {
                this.video.Dispose();
            } catch { }
            try {
                App.SaveUserSettings();
            } catch (Exception ex) {
                App.LogError("Saving User Settings", ex);
            }
            App.LessonWindow = null;
        }

        private void Window_LocationChanged(object sender, EventArgs e) {
            // Changes made while the window is hidden, such as the constructor restoring the saved
            // values, aren't written back.
            if (this.Visibility != Visibility.Visible) return;
            App.UserSettings.PluginLessonDimensions = new double[] {
                        this.Left,
                        this.Top,
                        this.Width,
                        this.Height
                    };
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e) {
            // Stores the same snapshot as the location handler, in the shared order Left, Top,
            // Width, Height.
            if (this.Visibility != Visibility.Visible) return;
            App.UserSettings.PluginLessonDimensions = new double[] {
                        this.Left,
                        this.Top,
                        this.Width,
                        this.Height
                    };
        }

		public void Dispose() {
			
		}

		private void video_SourceChanged(object sender, CoreWebView2SourceChangedEventArgs e) {
			App.LogInformation($"Source: {this.video.Source?.ToString()}");
		}

		private void video_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
			App.LogInformation($"Is Visible Changed {e.NewValue?.ToString()}");
		}

		/// <summary>
		/// Navigations to about: pages are ignored. For any other completed navigation it shows the
		/// video and restarts the 20-second timer on the UI thread, and the viewed flag stops a
		/// second log for the same lesson.
		/// </summary>
		private void video_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e) {
			if (this.video.Source?.Scheme.ToLower() == "about") {
				return;
			}
			Application.Current.Dispatcher.Invoke(new System.Action(() => {
				this.video.Visibility = Visibility.Visible;
				this.tViewed.Interval = 20000;
				this.tViewed.Enabled = true;
			}));
		}

		private void video_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e) {
			WebView2Loaded = true;
		}
	}
}
