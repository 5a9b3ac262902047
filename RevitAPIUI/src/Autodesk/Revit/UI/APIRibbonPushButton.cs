using System;
using Autodesk;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;
using UIFrameworkServices;

namespace Autodesk.Revit.UI
{
  /// <summary>
  /// A ribbon item that represents a button that does not open a pulldown list of commands or cause the button to stay in a pressed state when clicked.
  /// </summary>
  public class RibbonButton : RibbonItem
  {
    protected RibbonButton(Autodesk.Windows.RibbonButton item, string parentId)
      : base(item, parentId)
    {
    }

    /// <summary>
    /// Gets or sets the large-size image provided for the RibbonButton.
    /// </summary>    
    public System.Windows.Media.ImageSource LargeImage
    {
      get { return getRibbonItem().LargeImage; }
      set
      {
        getRibbonItem().LargeImage = value;
      }
    }

    /// <summary>
    /// Gets or sets the standard-size image provided for the RibbonButton.
    /// </summary>    
    public System.Windows.Media.ImageSource Image
    {
      get { return getRibbonItem().Image; }
      set
      {
        getRibbonItem().Image = value;
      }
    }

    /// <summary>
    /// The current state of the IExternalCommandAvailability class that was assigned to this RibbonButton.
    /// </summary>    
    public bool IsEnabledByContext
    {
      get
      {
        RibbonCommandItem commandItem = getRibbonItem() as RibbonCommandItem;

        if (commandItem == null)
        {
          return false;
        }

        if (UIFramework.RibbonGlobalHandler.Command == null)
        {
          return false;
        }

        return UIFramework.RibbonGlobalHandler.Command.CanExecute(commandItem);
      }
    }
  }

  /// <summary>
  /// A ribbon item that represents a button that does not open a pulldown list of commands or cause the button to stay in a pressed state when clicked.
  /// </summary>
  public partial class PushButton : RibbonButton
  {
    /// <summary>
    /// Set the name of the .NET assembly that is executed when the button is clicked.
    /// </summary>    
    public string AssemblyName
    {
      get { return this.getAssemblyName(); }
      set { this.setAssemblyName(value); }
    }
    /// <summary>
    /// Set the name of the .NET class in the assembly that will be executed when the button is clicked.
    /// </summary>    
    public string ClassName
    {
      get { return this.getClassName(); }
      set { this.setClassName(value); }
    }
    /// <summary>
    /// Set the class name of the IExternalCommandAvailability to use to control the availability of the button.
    /// </summary>    
    public string AvailabilityClassName
    {
      set { this.setAvailabilityClassName(value); }
    }

    internal Autodesk.Windows.RibbonButton getRibbonButton()
    {
      return getRibbonItem() as Autodesk.Windows.RibbonButton;
    }

    protected override void setItemText(string text)
    {
      base.setItemText(text);

      if (isInPulldown)
      {
        getRibbonItem().Name = text;
      }
    }

    internal bool isInPulldown
    {
      get { return m_isInPulldown; }
      set { m_isInPulldown = value; }
    }

    bool m_isInPulldown = false;
  }

  /// <summary>
  /// Contains data used to create ribbon buttons. This class is inherited by classes that represent push buttons, split buttons, and pulldown buttons.
  /// The ButtonData object can only be created by the inheriting class.
  /// </summary>
  /// <remarks>This class only provides data, but does not validate it.
  /// Validation is performed on the data until an attempt is made to create a 
  /// ribbon item from it. 
  /// </remarks>
  public class ButtonData : RibbonItemData
  {
    protected ButtonData(string name, string text)
      : base(name)
    {
      Text = text;
    }

    /// <summary>
    /// The text that is displayed in the user interface for the button.
    /// </summary>    
    public string Text
    {
      get { return m_text; }
      set
      {
        Utility.VerifyStringArgumentNotEmpty(value, "Text");
        if (value.Contains("%"))
        {
          throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonPushButton.cpp", 219, "Autodesk::Revit::UI::ButtonData::Text::set"), "% is forbidden for RibbonItem.Text.", "text");
        }
        m_text = value;
      }
    }

    /// <summary>
    /// The large-size image associated with the button.
    /// </summary>    
    public System.Windows.Media.ImageSource LargeImage
    {
      get { return m_largeImage; }
      set
      {
        m_largeImage = value;
      }
    }

    /// <summary>
    /// The standard-size image associated with the button.
    /// </summary>    
    public System.Windows.Media.ImageSource Image
    {
      get { return m_image; }
      set
      {
        m_image = value;
      }
    }

    private string m_text;

    private System.Windows.Media.ImageSource m_image;

    private System.Windows.Media.ImageSource m_largeImage;
  }

  /// <summary>
  /// Contains data used to create a ribbon push button. 
  /// The methods and properties can be used to set the button size, image, and the .NET object that responds when a user clicks the button.
  /// </summary>
  /// <remarks>This class only provides data, but does not validate it.
  /// Validation is performed on the data until an attempt is made to create a 
  /// ribbon item from it. 
  /// </remarks>
  public partial class PushButtonData : ButtonData
  {
    /// <summary>
    /// Create a PushButtonData object.
    /// </summary>
    /// <param name="name">The symbolic name of the button.</param>
    /// <param name="text">The text that is shown in the userinterface for the button.</param>
    /// <param name="assemblyName">The .NET  assembly that contains the code for the RibbonButton.</param>
    /// <param name="className">The .NET class in the .NET assembly that will be executed when the button is clicked.</param>
    public PushButtonData(string name, string text, string assemblyName, string className)
      : base(name, text)
    {
      m_className = className;
      m_assemblyName = assemblyName;
      if (GetType().Equals(typeof(PushButtonData)))
      {
        Utility.VerifyStringArgumentNotEmpty(className, "className");
        Utility.VerifyStringArgumentNotEmpty(assemblyName, "assemblyName");
      }
    }

    internal PushButtonData(string name, string text)
      : base(name, text)
    {
    }

    /// <summary>
    /// The class name that will be executed when the RibbonButton is clicked.
    /// </summary>    
    public string ClassName
    {
      get { return m_className; }
      set
      {
        Utility.VerifyStringArgumentNotEmpty(value, "ClassName");
        m_className = value;
      }
    }

    /// <summary>
    /// The name of the assembly that contains the class executed when the RibbonButton is clicked.
    /// </summary>    
    public string AssemblyName
    {
      get { return m_assemblyName; }
      set
      {
        Utility.VerifyStringArgumentNotEmpty(value, "AssemblyName");
        m_assemblyName = value;
      }
    }

    /// <summary>
    /// Class that implements IExternalCommandAvailability to enable or disable the command associated with 
    /// the button based on a specified context. 
    /// </summary>
    public string AvailabilityClassName
    {
      get
      {
        return m_availabilityClassName;
      }

      set
      {
        m_availabilityClassName = value;
      }
    }

    internal static PushButton createPushButton(PushButtonData pushButtonData, bool standardSize, string parentId)
    {
      if (pushButtonData == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonPushButton.cpp", 296, "Autodesk::Revit::UI::PushButtonData::createPushButton"), "pushButtonData");
      }
      Utility.VerifyStringArgumentNotEmpty(pushButtonData.AssemblyName, "pushButtonData.AssemblyName");
      Utility.VerifyStringArgumentNotEmpty(pushButtonData.ClassName, "pushButtonData.ClassName");
      return createButton(pushButtonData, standardSize, parentId);
    }

    private string m_className;

    private string m_assemblyName;

    private string m_availabilityClassName;
  }
}
