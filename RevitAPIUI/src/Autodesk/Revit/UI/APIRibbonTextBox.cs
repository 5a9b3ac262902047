using System;
using System.Collections.Generic;
using Autodesk;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;
using UI = Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
  /// <summary>
  /// Represents a ribbon item that is a combining text box. 
  /// The TextBox is a text field of variable size for entering text. 
  /// Users can double-click on the TextBox and enter a text that defines what the button does.
  /// </summary>
  public class TextBox : RibbonItem
  {
    internal TextBox(RibbonTextBox item, string parentId)
      : base(item, parentId)
    {
      m_ItemType = RibbonItemType.TextBox;
      item.AcceptTextOnLostFocus = false;
      m_textBoxWrapperDictionary.Add(item, this);
      item.CommandHandler = new TextBoxCommandHandler();
      item.InvokesCommand = true;
      item.MinWidth = 1.0;
    }

    /// <summary>
    /// Get or set the text for the prompt. 
    /// Prompt text is displayed when Value property is an empty string and SelectTextOnFocus is false.
    /// </summary>
    public string PromptText
    {
      get
      {
        return getTextBox().Prompt;
      }

      set
      {
        getTextBox().Prompt = value;
      }
    }


    /// <summary>
    /// True to have the editing box's text contents automatically selected when the text box becomes focused.
    /// False to keep the text contents unselected when the text box becomes focused.
    /// </summary>
    public bool SelectTextOnFocus
    {
      get
      {
        return getTextBox().SelectTextOnFocus;
      }

      set
      {
        getTextBox().SelectTextOnFocus = value;
      }
    }

    /// <summary>
    /// Get or set the value of the textbox.
    /// </summary>
    public object Value
    {
      get
      {
        return getTextBox().Value;
      }

      set
      {
        getTextBox().Value = value;
      }
    }

    /// <summary>
    /// Gets or sets the image of the underlying item.
    /// </summary>
    public System.Windows.Media.ImageSource Image
    {
      get
      {
        return getTextBox().Image;
      }

      set
      {
        getTextBox().Image = value;
      }
    }

    /// <summary>
    /// Returns true when ShowImage property is true, Image property is set and settable, MinImageSize and MaxImageSize 
    /// are equal and MaxWidth is not large enough to show both image and editing area. Returns false otherwise.
    /// Note that for search box, this property always returns true is Image property is set and ShowImage property is true.
    /// </summary>
    public bool ShowImageAsButton
    {
      get
      {
        return getTextBox().ShowImageAsButton;
      }
    }

    /// <summary>
    /// Gets or sets width (in pixels) of the item from the RibbonItem base type. Silently ignored when Dock = Fit.
    /// For a combining text box, which is naturally fitting to its container, the MinWidth, MaxSize and the width (when dock is fit), 
    /// are useful to specify a width range to help to calculate the actual RibbonItem width.
    /// Set the width to double.NaN to indicate this item taking its natural width.
    /// </summary>
    public double Width
    {
      get
      {
        return getRibbonItem().Width;
      }
      set
      {
        try
        {
          getRibbonItem().Width = value;
        }
        catch (System.ArgumentException e)
        {
          throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonTextBox.cpp", 121, "Autodesk::Revit::UI::TextBox::Width::set"), e.Message, e);
        }
      }
    }

    internal RibbonTextBox getTextBox()
    {
      return getRibbonItem() as RibbonTextBox;
    }

    internal static TextBox getAPIWrapperOfRibbonTextBox(RibbonTextBox ribbonTextBox)
    {
      return m_textBoxWrapperDictionary[ribbonTextBox];
    }

    internal void raiseEnterPressedEvent()
    {
      Autodesk.Revit.UI.Events.TextBoxEnterPressedEventArgs args = new Autodesk.Revit.UI.Events.TextBoxEnterPressedEventArgs();
      Utility.safeInvokeWithNoReturn(m_enterPressedCallback, this, args);
    }

    protected override void setItemText(string text)
    {
      throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonTextBox.cpp", 46, "Autodesk::Revit::UI::TextBox::setItemText"), "ItemText property is not supported by TextBox.");
    }

    private EventHandler<Autodesk.Revit.UI.Events.TextBoxEnterPressedEventArgs> m_enterPressedCallback;

    private static Dictionary<RibbonTextBox, TextBox> m_textBoxWrapperDictionary = new Dictionary<RibbonTextBox, TextBox>();
  }

  /// <summary>
  /// Contains data used to create text box ribbon items. 
  /// The methods and proeprties can be used to contorl text box display, behviors as well as size.
  /// </summary>
  /// <remarks>This class only provides data, but does not validate it.
  /// Validation is performed on the data until an attempt is made to create a 
  /// ribbon item from it. 
  /// </remarks>
  public class TextBoxData : RibbonItemData
  {
    /// <summary>
    /// Creates TextBoxData object.
    /// </summary>
    /// <param name="name">The unique identifier of the text box.</param>
    public TextBoxData(string name)
      : base(name)
    {
    }

    /// <summary>
    /// Gets or sets the icon to show in the text box.
    /// </summary>
    public System.Windows.Media.ImageSource Image
    {
      get { return m_image; }
      set
      {
        m_image = value;
      }
    }

    internal static TextBox createTextBox(TextBoxData textBoxData, string parentId)
    {
      if (null == textBoxData)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonTextBox.cpp", 143, "Autodesk::Revit::UI::TextBoxData::createTextBox"), "textBoxData");
      }
      Utility.VerifyStringArgumentNotEmpty(textBoxData.Name, "textBoxData.Name");
      RibbonTextBox revitTextBox = new RibbonTextBox();
      TextBox textBox = new TextBox(revitTextBox, parentId);
      textBox.Name = textBoxData.Name;
      if (textBoxData.Image != null)
      {
        textBox.Image = textBoxData.Image;
      }

      System.Windows.Media.ImageSource toolTipImageSource = textBoxData.ToolTipImage;
      string longDescription = textBoxData.LongDescription;
      string toolTip = textBoxData.ToolTip;
      textBox.setupTooltip(toolTip, longDescription, toolTipImageSource);

      ContextualHelp contextualHelpData = textBoxData.GetContextualHelp();
      if (contextualHelpData != null)
      {
        // now set up help.
        textBox.SetContextualHelp(contextualHelpData);
      }
      revitTextBox.ShowImage = true;
      return textBox;
    }

    private System.Windows.Media.ImageSource m_image;
  }
}
