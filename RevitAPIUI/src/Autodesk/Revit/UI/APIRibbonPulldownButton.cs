using System;
using System.Collections.Generic;
using Autodesk;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{

  /// <summary>
  /// A ribbon item that represents a ribbon panel button that opens a pulldown list of commands. 
  /// When the pulldown button is clicked, no command is executed. To add buttons to the pulldown list, use the AddPushButton() method.
  /// </summary>
  public class PulldownButton : RibbonButton
  {
    internal PulldownButton(RibbonSplitButton item, string parentId)
      : base(item, parentId)
    {
      m_ItemType = RibbonItemType.PulldownButton;
    }

    /// <summary>
    /// Gets pushbuttons in the group.
    /// </summary>
    /// <returns>The pushbuttons in the group.</returns>
    public IList<PushButton> GetItems()
    {
      List<PushButton> items = new List<PushButton>();
      foreach (PushButton c in m_ItemsNameDictionary.Values)
      {
        items.Add(c);
      }
      return items;
    }

    /// <summary>
    /// Adds a ribbon push button to a pulldown button.
    /// </summary>
    /// <param name="buttonData">A description of the ribbon item to be added to the pulldown push button.</param>
    /// <returns>The created ribbon item.</returns>
    public PushButton AddPushButton(PushButtonData buttonData)
    {
      if (buttonData == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonPulldownButton.cpp", 30, "Autodesk::Revit::UI::PulldownButton::AddPushButton"), "buttonData");
      }
      verifyNameExclusive(buttonData.Name);
      PushButton button = PushButtonData.createPushButton(buttonData, true, getId());
      button.isInPulldown = true;
      getPulldownButton().Items.Add(button.getRibbonButton());
      m_ItemsNameDictionary.Add(buttonData.Name, button);
      if ((getPulldownButton().IsSplit) && m_ItemsNameDictionary.Count == 1)
      {
        getPulldownButton().Current = button.getRibbonButton();
      };
      return button;
    }

    /// <summary>
    /// Adds a separator between ribbon items in the pulldown list. 
    /// </summary>
    public void AddSeparator()
    {
      RibbonSeparator separatorItem = new RibbonSeparator();
      separatorItem.SeparatorStyle = RibbonSeparatorStyle.Line;
      getPulldownButton().Items.Add(separatorItem);
    }

    internal RibbonSplitButton getPulldownButton()
    {
      return getRibbonItem() as RibbonSplitButton;
    }

    internal void verifyNameExclusive(string newItemName)
    {
      if (m_ItemsNameDictionary.ContainsKey(newItemName))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonPulldownButton.cpp", 73, "Autodesk::Revit::UI::PulldownButton::verifyNameExclusive"), "The name already exists in pulldown:" + newItemName, "newItemName");
      }
    }

    // Maps the simple identifier returned by getNameFromId() to PushButton
    internal Dictionary<string, PushButton> m_ItemsNameDictionary = new Dictionary<string, PushButton>();
  }

  /// <summary>
  /// Contains data that can be used to create a drop-down button. 
  /// The methods and properties contained in support setting the size and image, as well as a default label text.
  /// </summary>
  /// <remarks>This class only provides data, but does not validate it.
  /// Validation is performed on the data until an attempt is made to create a 
  /// ribbon item from it. 
  /// </remarks>
  public class PulldownButtonData : ButtonData
  {
    /// <summary>
    /// Create a PulldownButtonData object.
    /// </summary>
    /// <param name="name">The unique identifier for the split button.</param>
    /// <param name="text">The text to display in the interface for the PulldownButton button.</param>
    public PulldownButtonData(string name, string text)
      : base(name, text)
    {
    }

    internal static PulldownButton createPulldownButton(PulldownButtonData pulldownButtonData, bool standardSize, string parentId)
    {
      if (null == pulldownButtonData)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonPulldownButton.cpp", 90, "Autodesk::Revit::UI::PulldownButtonData::createPulldownButton"), "pulldownButtonData");
      }

      Utility.VerifyStringArgumentNotEmpty(pulldownButtonData.Name, "pulldownButtonData.Name");
      Utility.VerifyStringArgumentNotEmpty(pulldownButtonData.Text, "pulldownButtonData.Text");
      RibbonSplitButton revitButton = new RibbonSplitButton();
      PulldownButton button = new PulldownButton(revitButton, parentId);
      revitButton.IsSplit = false;
      revitButton.IsSynchronizedWithCurrentItem = false;
      button.Name = pulldownButtonData.Name;
      button.ItemText = pulldownButtonData.Text;

      if (pulldownButtonData.Image != null)
      {
        button.Image = pulldownButtonData.Image;
      }
      if (pulldownButtonData.LargeImage != null)
      {
        button.LargeImage = pulldownButtonData.LargeImage;
      }

      System.Windows.Media.ImageSource toolTipImageSource = pulldownButtonData.ToolTipImage;
      string longDescription = pulldownButtonData.LongDescription;
      string toolTip = pulldownButtonData.ToolTip;
      button.setupTooltip(toolTip, longDescription, toolTipImageSource);

      ContextualHelp contextualHelpData = pulldownButtonData.GetContextualHelp();
      if (contextualHelpData != null)
      {
        // now set up help.
        button.SetContextualHelp(contextualHelpData);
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
