/*
 * Wraps an Autodesk.Windows ribbon control and exposes its name, text, tooltip, enabled and
 * visible state to add-ins. Setting Name checks the value, rejects any %, and rebuilds the wrapped
 * control's Id from the custom prefix, parent id and name joined by %. getNameFromId later splits
 * that Id at the last %, and isCustomControl recognizes it by the prefix. Text, Enabled and
 * Visible pass straight through to the wrapped control, while ToolTip, LongDescription and
 * ToolTipImage read and write a RibbonTooltipData record kept per item. Equality requires the same
 * runtime type and defers to the wrapped controls.
 */
using System;
using System.Linq;
using RibbonTooltips;
using Autodesk.Revit.Exceptions;
using Autodesk.Windows;
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Provides settings of a ribbon item that added by users.
    /// </summary>
    public partial class RibbonItem
    {

        /// <summary>
        /// Marks ids built by generateId; isCustomControl only tests that an id begins with it.
        /// </summary>
        private static string CustomCtrl_Prefix = "CustomCtrl_";

        /// <summary>
        /// The item type
        /// </summary>
        protected RibbonItemType m_ItemType;

        /// <summary>
        /// The wrapped control; this class reads and writes its Id, Text, IsEnabled and IsVisible
        /// directly.
        /// </summary>
        private Autodesk.Windows.RibbonItem m_RibbonItem;
        private string m_name;
        /// <summary>
        /// Parent id built into the control Id each time Name is set, after it passes generateId's
        /// non-empty check.
        /// </summary>
        private string m_parentId;

        internal RibbonItem(Autodesk.Windows.RibbonItem item, string parentId)
        {
            m_RibbonItem = item;
            m_parentId = parentId;
            // Every constructed item adds one more subscription of the same static handler to the
            // static ToolTipOpened event.
            ComponentManager.ToolTipOpened += new System.EventHandler(Module1.CustomCtrl_ToolTipOpened);
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
            internal set
            {
                Module1.VerifyStringArgumentNotEmpty(value, "value");
                // % separates the parts of the Id, and getNameFromId keeps only the text after the
                // last one: a name "a%b" under parent "P" would give Id "CustomCtrl_%P%a%b" and
                // read back as "b".
                if (value.Contains("%"))
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonItem.cpp", 179, "Autodesk::Revit::UI::RibbonItem::Name::set"), "% is forbidden for RibbonItem.Name.", "name");
                }
                m_name = value;
                // The Id is rebuilt on every set, so renaming changes the control's Id: parent
                // "Panel1" and name "Btn" give "CustomCtrl_%Panel1%Btn".
                m_RibbonItem.Id = generateId(m_parentId, value);
            }
        }

        /// <summary>
        /// Sets the text to display for item.
        /// </summary>
        public virtual string ItemText
        {
            get
            {
                return m_RibbonItem.Text;
            }
            set
            {
                // Goes through the virtual setItemText so subclasses can change how text is
                // checked and applied.
                setItemText(value);
            }
        }

        /// <summary>
        /// Sets the tooltip to display for item.
        /// </summary>
        public string ToolTip
        {
            get
            {
                return RibbonTooltipData.getTooltip(this).Content;
            }
            set
            {
                // Reads the record, changes one field, then stores it back, so the other tooltip
                // fields keep their values; LongDescription and ToolTipImage follow the same
                // steps.
                RibbonTooltipData tooltip = RibbonTooltipData.getTooltip(this);
                tooltip.Content = value;
                RibbonTooltipData.setTooltip(this, tooltip);
            }
        }

        /// <summary>
        /// Sets the extended description to display for item.
        /// </summary>
        public string LongDescription
        {
            get
            {
                return RibbonTooltipData.getTooltip(this).ExpendedContent;
            }
            set
            {
                RibbonTooltipData tooltip = RibbonTooltipData.getTooltip(this);
                tooltip.ExpendedContent = value;
                RibbonTooltipData.setTooltip(this, tooltip);
            }
        }

        /// <summary>
        /// Sets the image to display in the extended tooltip for item.
        /// </summary>
        public ImageSource ToolTipImage
        {
            get
            {
                return RibbonTooltipData.getTooltip(this).ExpendedImage;
            }
            set
            {
                RibbonTooltipData tooltip = RibbonTooltipData.getTooltip(this);
                tooltip.ExpendedImage = value;
                RibbonTooltipData.setTooltip(this, tooltip);
            }
        }

        /// <summary>
        /// Sets a boolean value to indicate whether or not item enabled.
        /// </summary>
        public bool Enabled
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_RibbonItem.IsEnabled;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_RibbonItem.IsEnabled = value;
            }
        }

        /// <summary>
        /// Sets a boolean value to indicate whether or not item visible.
        /// </summary>
        public bool Visible
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_RibbonItem.IsVisible;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_RibbonItem.IsVisible = value;
            }
        }

        /// <summary>
        /// The RibbonItemType.
        /// </summary>
        public RibbonItemType ItemType
        {
            get
            {
                return m_ItemType;
            }
        }

        /// <summary>
        /// get information in override to assume equality.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (null == obj)
            {
                return false;
            }
            Type objType = obj.GetType();
            // An exact runtime type match is required, so a base RibbonItem and a subclass
            // instance never compare equal, even when they wrap the same control.
            if (this.GetType() != objType)
            {
                return false;
            }

            RibbonItem otherItem = obj as RibbonItem;
            if (null == otherItem)
            {
                return false;
            }

            Autodesk.Windows.RibbonItem revitItemA = this.getRibbonItem();
            Autodesk.Windows.RibbonItem revitItemB = otherItem.getRibbonItem();
            // Equality then rests on the wrapped controls' own Equals.
            return revitItemA.Equals(revitItemB);
        }


        internal static string generateId(string parentId, string name)
        {
            Module1.VerifyStringArgumentNotEmpty(parentId, "parentId");
            Module1.VerifyStringArgumentNotEmpty(name, "name");
            return string.Format("{0}%{1}%{2}", CustomCtrl_Prefix, parentId, name);
        }

        internal static string getNameFromId(string id)
        {
            Module1.VerifyStringArgumentNotEmpty(id, "id");
            if (!isCustomControl(id))
            {
                throw new Autodesk.Revit.Exceptions.ApplicationException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonItem.cpp", 160, "Autodesk::Revit::UI::RibbonItem::getNameFromId"), "This item is not added by user.");
            }
            // Takes the text after the last %, so "CustomCtrl_%Panel1%Btn" gives "Btn"; a parent
            // id that contains % does not change the result.
            return id.Substring(id.LastIndexOf('%') + 1);
        }

        internal string getId()
        {
            return m_RibbonItem.Id;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool isCustomControl(string id)
        {
            int num;
            // Null or empty ids count as not custom instead of failing.
            if (!string.IsNullOrEmpty(id) && id.StartsWith(CustomCtrl_Prefix))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Converts the 0 or 1 flag back to bool; the result is just the condition above.
            return (byte)num != 0;
        }

        internal Autodesk.Windows.RibbonItem getRibbonItem()
        {
            return m_RibbonItem;
        }

        internal void setupTooltip(string shortDescription, string longDescription, ImageSource image)
        {
            // Replaces the item's tooltip record with a new one built from the three values,
            // dropping any earlier settings.
            RibbonTooltipData tooltip = new RibbonTooltipData(shortDescription, longDescription, image);
            RibbonTooltipData.setTooltip(this, tooltip);
        }

        protected virtual void setItemText(string text)
        {
            Module1.VerifyStringArgumentNotEmpty(text, "text");
            // Same % rule as Name.
            if (text.Contains("%"))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonItem.cpp", 198, "Autodesk::Revit::UI::RibbonItem::setItemText"), "% is forbidden for RibbonItem.Text.", "text");
            }
            m_RibbonItem.Text = text;
        }
    }
}
