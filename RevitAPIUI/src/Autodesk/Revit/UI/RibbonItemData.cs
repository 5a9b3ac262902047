using System;
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
	  /// <summary>
    /// Base class of different items, which can be added to panels.
    /// </summary>
    public class RibbonItemData
    {
        private string m_name;
        private string m_tooltip;
        private string m_longDescription;
        private ImageSource m_tooltipImage;
        /// <summary>
        /// Stays null until SetContextualHelp is called.
        /// </summary>
        private ContextualHelp m_contextualHelp = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        protected RibbonItemData(string name)
        {
            // The constructor goes through the Name setter, so an empty name is rejected at
            // construction.
            Name = name;
        }

        /// <summary>
        /// The string to identify this item to Revit.
        /// </summary>
        /// <remarks> The name must not be empty.</remarks>
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                // Only Name is validated. ToolTip, LongDescription and ToolTipImage accept any
                // value, including null.
                Module1.VerifyStringArgumentNotEmpty(value, "Name");
                m_name = value;
            }
        }

        /// <summary>
        /// ToolTip description
        /// </summary>
        /// <remarks>The ToolTip is shown when your mouse hovers over the item.</remarks>
        public string ToolTip
        {
            get
            {
                return m_tooltip;
            }
            set
            {
                m_tooltip = value;
            }
        }

        /// <summary>
        /// The long description of this item that is shown at the bottom of the tooltip.
        /// </summary>
        public string LongDescription
        {
            get
            {
                return m_longDescription;
            }
            set
            {
                m_longDescription = value;
            }
        }

        /// <summary>
        /// The image to show in the ToolTip.
        /// </summary>
        /// <remarks>Image size should be 16 x 16.</remarks>
        public ImageSource ToolTipImage
        {
            get
            {
                return m_tooltipImage;
            }
            set
            {
                m_tooltipImage = value;
            }
        }

        /// <summary>
        /// Gets the new Contextual Help (F1)
        /// </summary>
        /// <returns>The new Contextual Help (F1)</returns>
        public ContextualHelp GetContextualHelp()
        {
            return m_contextualHelp;
        }

        /// <summary>
        /// Specifies the new Contextual Help (F1) to a ribbon item
        /// </summary>
        /// <param name="contextualHelp">The new Contextual Help, only CHM pages are supported. ContextualHelp.Type.Url is not supported in ribbon items.</param>
        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
            // The value is stored as given, null included, and GetContextualHelp returns that same
            // reference.
            m_contextualHelp = contextualHelp;
        }
    }
}
