using System;
using System.Collections.Generic;
using Autodesk;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;
using Autodesk.Windows;
using UI = Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{

  /// <summary>
  /// A ribbon item that contains a group of mutually exclusive radio buttons.
  /// </summary>
  public class RadioButtonGroup : RibbonItem
  {
    Dictionary<string, ToggleButton> m_ItemsNameDictionary = new Dictionary<string, ToggleButton>();

    internal RadioButtonGroup(RibbonRadioButtonGroup item, string parentId)
      : base(item, parentId)
    {
      m_ItemType = RibbonItemType.RadioButtonGroup;
      item.Size = RibbonItemSize.Large;
      item.Orientation = System.Windows.Controls.Orientation.Vertical;
      item.ShowText = true;
    }

    /// <summary>
    /// Provides access to the currently selected radio button. 
    /// </summary>
    public ToggleButton Current
    {
      get
      {
        if (getRadioButtonGroup().Current != null)
        {
          string itemName = RibbonItem.getNameFromId(getRadioButtonGroup().Current.Id);
          return m_ItemsNameDictionary[itemName];
        }

        return null;
      }
      set
      {
        if (value == null)
        {
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonRadioButtonGroup.cpp", 46, "Autodesk::Revit::UI::RadioButtonGroup::Current::set"), "value");
        }
        if (m_ItemsNameDictionary.ContainsKey(value.Name) &&
          m_ItemsNameDictionary[value.Name].getRibbonItem().Equals(value.getRibbonItem()))
        {
          getRadioButtonGroup().Current = value.getToggleButton();
        }
        else
        {
          throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonRadioButtonGroup.cpp", 51, "Autodesk::Revit::UI::RadioButtonGroup::Current::set"), "The button is not in the group.", "value");
        }
      }
    }

    /// <summary>
    /// Adds a toggle button into the group. 
    /// </summary>
    /// <param name="buttonData">A description of the button to be added.</param>
    /// <returns>The created ToggleButton added to the group.</returns>
    public ToggleButton AddItem(ToggleButtonData buttonData)
    {
      if (null == buttonData)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonRadioButtonGroup.cpp", 61, "Autodesk::Revit::UI::RadioButtonGroup::AddItem"), "buttonData");
      }
      verifyNameExclusive(buttonData.Name);
      ToggleButton button = ToggleButtonData.createToggleButton(buttonData, getId());
      getRadioButtonGroup().Items.Add(button.getToggleButton());
      m_ItemsNameDictionary.Add(buttonData.Name, button);
      if (m_ItemsNameDictionary.Count == 1)
      {
        getRadioButtonGroup().Current = button.getToggleButton();
      }
      return button;
    }

    /// <summary>
    /// Adds a serial of toggle buttons into the group. 
    /// </summary>
    /// <param name="buttonData">A serial of descriptions of the buttons to be added.</param>
    /// <returns>A list of the created ToggleButton added to the group.</returns>
    public IList<ToggleButton> AddItems(IList<ToggleButtonData> buttonData)
    {
      if (null == buttonData)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonRadioButtonGroup.cpp", 82, "Autodesk::Revit::UI::RadioButtonGroup::AddItems"), "buttonData");
      }

      IList<ToggleButton> buttons = new List<ToggleButton>();
      foreach (ToggleButtonData data in buttonData)
      {
        buttons.Add(AddItem(data));
      }
      return buttons;
    }

    /// <summary>
    /// Gets all the buttons in the group.  
    /// </summary>
    /// <returns>The buttons in the group.</returns>
    public IList<ToggleButton> GetItems()
    {
      List<ToggleButton> items = new List<ToggleButton>();
      foreach (ToggleButton c in m_ItemsNameDictionary.Values)
      {
        items.Add(c);
      }
      return items;
    }

    internal RibbonRadioButtonGroup getRadioButtonGroup()
    {
      return getRibbonItem() as RibbonRadioButtonGroup;
    }

    internal void verifyNameExclusive(string newItemName)
    {
      if (m_ItemsNameDictionary.ContainsKey(newItemName))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonRadioButtonGroup.cpp", 113, "Autodesk::Revit::UI::RadioButtonGroup::verifyNameExclusive"), "The name " + newItemName + " already exists in the group.", "newItemName");
      }
    }
  }

  /// <summary>
  /// Contains data used to create radio button groups. 
  /// </summary>
  /// <remarks>This class only provides data, but does not validate it.
  /// Validation is performed on the data until an attempt is made to create a 
  /// ribbon item from it. 
  /// </remarks>
  public class RadioButtonGroupData : RibbonItemData
  {
    /// <summary>
    /// Creates a RadioButtonGroupData object.
    /// </summary>
    /// <param name="name">The name (unique identifier) for a radio button group.</param>
    public RadioButtonGroupData(string name)
      : base(name)
    {
    }

    internal static RadioButtonGroup createRadioButtonGroup(RadioButtonGroupData radioButtonGroupData, string parentId)
    {
      if (null == radioButtonGroupData)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonRadioButtonGroup.cpp", 125, "Autodesk::Revit::UI::RadioButtonGroupData::createRadioButtonGroup"), "radioButtonGroupData");
      }

      Utility.VerifyStringArgumentNotEmpty(radioButtonGroupData.Name, "radioButtonGroupData.Name");
      RibbonRadioButtonGroup revitToggleButtonGroup = new RibbonRadioButtonGroup();
      RadioButtonGroup toggleButtonGroup = new RadioButtonGroup(revitToggleButtonGroup, parentId);
      toggleButtonGroup.Name = radioButtonGroupData.Name;
      if (radioButtonGroupData.ToolTip != null)
      {
        toggleButtonGroup.ToolTip = radioButtonGroupData.ToolTip;
      }
      revitToggleButtonGroup.Orientation = System.Windows.Controls.Orientation.Vertical;
      revitToggleButtonGroup.Size = RibbonItemSize.Large;
      revitToggleButtonGroup.ShowText = true;
      revitToggleButtonGroup.ShowImage = true;
      return toggleButtonGroup;
    }
  }
}
