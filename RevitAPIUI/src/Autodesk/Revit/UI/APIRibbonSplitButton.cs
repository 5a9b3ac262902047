using System;
using Autodesk;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;

namespace  Autodesk.Revit.UI
{

  /// <summary>
  /// A ribbon item that represents a button that opens a pulldown list of commands or causes the button to stay in a pressed state, depending on the state of <see cref="SplitButton.IsSynchronizedWithCurrentItem"/>.
  /// Upon creation of a SplitButton, the default setting is that the split button stays in a pressed state when a command is selected from the pulldown list.
  /// </summary>
  public class SplitButton : PulldownButton
  {
    internal SplitButton(RibbonSplitButton item, string parentId)
      : base(item, parentId)
    {
      m_isSynchronizedWithCurrentItem = true; // default setting is that the split button stays in a pressed state when a command is selected from the pulldown list. 
      getPulldownButton().IsSplit = true;
      getPulldownButton().IsSynchronizedWithCurrentItem = true;
      getPulldownButton().CurrentChanged += new EventHandler<RibbonPropertyChangedEventArgs>(onCurrentChanged);
      m_ItemType = RibbonItemType.SplitButton;
    }

    /// <summary>
    /// True to have the split button stay stays in a pressed state while the command is being executed. 
    /// In this case, the button's text and icon are modified to match those of the selected command instead of the button's text and icon. 
    /// The pressed state can be used to show which command was run last.
    /// False to have the button causes the button to be restored to the pressed state so the text and icon are those of the button, not the command.
    /// <remarks>When IsSynchronizedWithCurrentItem is false, the text and image is that of the button.
    /// When IsSynchronizedWithCurrentItem is true, the body of the CreatableRibbonButton is modified to include the text and icons of the command that was executed.
    /// The button will change colors and show the icon of the last command executed.</remarks>
    /// </summary>
    public bool IsSynchronizedWithCurrentItem
    {
      get
      {
        return m_isSynchronizedWithCurrentItem;
      }

      set
      {
        if ((value == false) && (GetItems().Count > 0))
        {
          getPulldownButton().Current = GetItems()[0].getRibbonItem();
        }
        m_isSynchronizedWithCurrentItem = value;
      }
    }

    /// <summary>
    /// The current button in the SplitButtom.
    /// The CurrentButton indicates either which event handler will be called when then button is clicked or the text and icons that will be shown depending on the setting of <see cref="SplitButton.IsSynchronizedWithCurrentItem"/>.	
    /// </summary>
    public PushButton CurrentButton
    {
      get 
      {
        if (getPulldownButton().Current != null)
        {
          string itemName = RibbonItem.getNameFromId(getPulldownButton().Current.Id);
          return m_ItemsNameDictionary[itemName];
        }

        return null;
      }
      set
      {
        if (value == null)
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonSplitButton.cpp", 57, "Autodesk::Revit::UI::SplitButton::CurrentButton::set"), "value");
        }
        if (!IsSynchronizedWithCurrentItem)
        {
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonSplitButton.cpp", 62, "Autodesk::Revit::UI::SplitButton::CurrentButton::set"), "Cannot set CurrentButton when IsSynchronizedWithCurrentItem is false.");
        }
        if (m_ItemsNameDictionary.ContainsKey(value.Name) &&
          m_ItemsNameDictionary[value.Name].getRibbonItem().Equals(value.getRibbonItem()))
        {
          getPulldownButton().Current = value.getRibbonItem();
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonSplitButton.cpp", 67, "Autodesk::Revit::UI::SplitButton::CurrentButton::set"), "The button is not in the pulldown list.", "value");
        }
      }
    }

    private void onCurrentChanged(object sender, RibbonPropertyChangedEventArgs e)
    {
      if (!m_isSynchronizedWithCurrentItem)
      {
        if (GetItems().Count > 0)
        {
          getPulldownButton().Current = GetItems()[0].getRibbonItem();
        }
      }
    }

    bool m_isSynchronizedWithCurrentItem;
  }

  /// <summary>
  /// Contains data that can be used to create a split button. 
  /// The methods and properties can be used to set the behavior of the button.
  /// </summary>
  /// <remarks>This class only provides data, but does not validate it.
  /// Validation is performed on the data until an attempt is made to create a 
  /// ribbon item from it. 
  /// </remarks>
  public class SplitButtonData : PulldownButtonData
  {
    /// <summary>
    /// Create a SplitButtonData object.
    /// </summary>
    /// <param name="name">The unique identifier for the split button.</param>
    /// <param name="text">The text to display in the interface for the split button.</param>
    public SplitButtonData(string name, string text)
      : base(name, text)
    {
    }

    internal static SplitButton createSplitButton(SplitButtonData splitButtonData, bool standardSize, string parentId)
    {
      if (null == splitButtonData)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonSplitButton.cpp", 95, "Autodesk::Revit::UI::SplitButtonData::createSplitButton"), "splicButtonData");
      }
      Utility.VerifyStringArgumentNotEmpty(splitButtonData.Name, "splitButtonData.Name");
      Utility.VerifyStringArgumentNotEmpty(splitButtonData.Text, "splitButtonData.Text");
      RibbonSplitButton revitButton = new RibbonSplitButton();
      SplitButton button = new SplitButton(revitButton, parentId);
      button.Name = splitButtonData.Name;
      button.ItemText = splitButtonData.Text;
      if (splitButtonData.Image != null)
      {
        button.Image = splitButtonData.Image;
      }
      if (splitButtonData.LargeImage != null)
      {
        button.LargeImage = splitButtonData.LargeImage;
      }
      if (splitButtonData.ToolTip != null)
      {
        button.ToolTip = splitButtonData.ToolTip;
      }
      if (standardSize)
      {
        revitButton.Orientation = System.Windows.Controls.Orientation.Horizontal;
        revitButton.Size = RibbonItemSize.Standard;
      }
      else
      {
        revitButton.Orientation = System.Windows.Controls.Orientation.Vertical;
        revitButton.Size = RibbonItemSize.Large;
      }
      revitButton.ShowText = true;
      revitButton.ShowImage = true;
      return button;
    }
  }
}
