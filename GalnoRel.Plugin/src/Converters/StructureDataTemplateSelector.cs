/*
 * Chooses a WPF data template for each node of a content structure tree from the node's item type.
 * The template is looked up by key through the container element's resources.
 */
using System.Windows;
using System.Windows.Controls;

namespace GalnoRel.Plugin.Converters
{
    public class StructureDataTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (container is FrameworkElement element && item != null)
            {
                var d = item as Dto.ContentItemDto;

                // The keys differ from the type names: Course nodes use LessonTemplate, Topic
                // nodes use TopicTemplate, and Lesson nodes use ResourceTemplate. Any other item
                // type falls through and returns null.
                switch (d.ItemType)
                {
                    case Dto.Enums.ContentItemTypes.Course:
                        return element.FindResource("LessonTemplate") as DataTemplate;
                    case Dto.Enums.ContentItemTypes.Topic:
                        return element.FindResource("TopicTemplate") as DataTemplate;
                    case Dto.Enums.ContentItemTypes.Lesson:
                        return element.FindResource("ResourceTemplate") as DataTemplate;
                }
            }

            return null;

        }
    }
}
