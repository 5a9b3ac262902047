/*
 * A bindable model for a product and version pair, with a description and two collections: lessons
 * and workflows. Each setter passes its backing field by reference, together with the new value,
 * to the OnPropertyChanged method inherited from BaseDetails.
 */
using GalnoRel.Dto;
using System.Collections.ObjectModel;

namespace GalnoRel.Plugin.Models
{

    public class PluginList : BaseDetails
    {

        private int? productId;
        private string product;

        private int? versionId;
        public string version;

        private string productDescription;

        public int? ProductId { get { return productId; } set { OnPropertyChanged(ref productId, value); } }
        public string Product { get { return product; } set { OnPropertyChanged(ref product, value); } }

        public int? VersionId { get { return versionId; } set { OnPropertyChanged(ref versionId, value); } }
        public string Version { get { return version; } set { OnPropertyChanged(ref version, value); } }

        public string ProductDescription { get { return productDescription; } set { OnPropertyChanged(ref productDescription, value); } }

        /// <summary>
        /// Both collections start empty, not null, so callers can add items at once. Replacing a
        /// whole collection goes through the setter, while adding items raises the collection's own
        /// change events.
        /// </summary>
        private ObservableCollection<ShortContentDto>? lessons = new ObservableCollection<ShortContentDto>();

        public ObservableCollection<ShortContentDto>? Lessons
        {
            get { return lessons; } set { OnPropertyChanged(ref lessons, value); }
        }

        private ObservableCollection<ShortCourseDto>? workflows = new ObservableCollection<ShortCourseDto>();

        public ObservableCollection<ShortCourseDto>? Workflows
        {
            get { return workflows; } set { OnPropertyChanged(ref workflows, value); }
        }
    }
}
