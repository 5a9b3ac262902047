/*
 * Picks the WPF data template for an item by its runtime type. A playlist with its content gets
 * the resource keyed PlaylistTemplate, and a single content entry gets ContentTemplate.
 */
using GalnoRel.Dto;
using System.Windows;
using System.Windows.Controls;

namespace GalnoRel.Plugin.Converters
{
    public class PlaylistDataTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // FindResource searches from an element, so a container that is not a
            // FrameworkElement, or a null item, returns null, and WPF then uses its default
            // presentation.
            if (container is FrameworkElement element && item != null)
            {

                if (item is PlayListWithContentDto)
                {
                    return element.FindResource("PlaylistTemplate") as DataTemplate;
                }

                if (item is PlayListContentDto)
                {
                    return element.FindResource("ContentTemplate") as DataTemplate;
                }


            }

            return null;

        }


    }

}
