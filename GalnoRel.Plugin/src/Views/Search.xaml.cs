/*
 * Searches lessons for the current product and version codes and opens a chosen result in the
 * shared lesson window. A search runs from the button or the Return key, removes duplicate lesson
 * IDs, and replaces the bound result collection.
 */
using GalnoRel.Api.Client;
using GalnoRel.Common.Utilities;
using GalnoRel.Dto;
using GalnoRel.Plugin.Utilities;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GalnoRel.Plugin.Views {
	/// <summary>
	/// Interaction logic for Search.xaml
	/// </summary>
	public partial class Search : UserControl {
		public Search() {
			this.InitializeComponent();
			this.DataContext = new ObservableCollection<ContentSearchResultsWithUserInfoDto>();
		}

		private async void btnSearch_Click(object sender, RoutedEventArgs e) {
			await this.SearchLessons();
		}

		/// <summary>
		/// Returns without searching when the login check fails. The data context is replaced
		/// rather than updated, so the list rebinds, and on error the previous results stay.
		/// </summary>
		private async Task SearchLessons() {
			if (!await App.VerifyLoggedIn()) return;

			try {
				this.Cursor = Cursors.Wait;
				var response = await App.Client.SearchV1.SearchLessonsByProductCodes(txtSearch.Text, App.ProductVendor,App.VersionVendor, 10, App.Client.CurrentUser.LanguageCode);
				// Keeps the first result for each lesson ID, so IDs 5, 7, 5 become 5, 7.
				response = response.DistinctBy(r => r.Id).ToArray();
				this.DataContext = new ObservableCollection<ContentSearchResultsWithUserInfoDto>(response);
            } catch (Exception ex) {
				App.LogError(nameof(Search), ex);
            } finally {
				this.Cursor = Cursors.Arrow;
            }
		}

		private async void lbSearchResults_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			var lb = sender as ListBox;
            if (lb.SelectedItem == null) {
				return;
            }
            if (!(lb.SelectedItem is ContentSearchResultsWithUserInfoDto lesson)) {
				return;
            }
			// Clearing the selection lets the same result be picked again; the change event this
			// raises returns at the null check above.
			lb.SelectedItem = null;
			if (App.LessonWindow == null) {
				App.LessonWindow = new LessonWindow();
			}
			try {
				var (productId, versionId) = await App.GetProductVersion();
				await App.LessonWindow.SetLessonId(lesson.Id, productId, versionId, App.Client.CurrentUser.LanguageCode);
			} catch (Exception ex) {
				App.LogError(nameof(Search), ex);
			}

		}

		private async void txtSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.Key == Key.Return) {
				await this.SearchLessons();
				// Marks the key as handled only after the search finishes.
				e.Handled = true;
            }
		}
	}
}
