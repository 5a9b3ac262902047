/*
 * Wraps an Autodesk.Windows.RibbonPanel and builds ribbon items into its Source.Items. Each add
 * request picks a factory by the exact runtime type of its RibbonItemData and passes it the
 * panel's current Source.Id. The returned wrapper is recorded in a name dictionary that enforces
 * unique names and backs GetItems. Stacked items go into a RibbonRowPanel, split by row breaks,
 * which joins the panel afterwards. Separators and the single slide-out break go straight into
 * Source.Items without being recorded. Setting Name replaces Source.Id, so items added earlier
 * received the previous value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

#nullable disable
namespace Autodesk.Revit.UI;

public class RibbonPanel
{
  /// <summary>
  /// Passed into each FunctionId attached to the exceptions this class throws.
  /// </summary>
  private const string SourceFile = "E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonPanel.cpp";

  /// <summary>
  /// The caller-facing title. It can be null while the shown Source.Title falls back to Name.
  /// </summary>
  private string m_PanelTitle;
  private Autodesk.Windows.RibbonPanel m_RibbonPanel;
  /// <summary>
  /// Holds items added by AddItem and the stacked methods, keyed by name with the default ordinal
  /// comparer, so "Run" and "run" can coexist.
  /// </summary>
  private Dictionary<string, RibbonItem> m_ItemsNameDictionary;
  /// <summary>
  /// Set by AddSlideOut so that a second slide-out break is refused.
  /// </summary>
  private bool m_bHasSlideOutPanel;
  private string m_parentId;

  /// <summary>
  /// The title is read before any fallback source exists, so a panel arriving without a Source
  /// starts with a null Title. The new RibbonPanelSource is needed because Name, Title and every
  /// add method dereference Source. The floating orientation is fixed to horizontal and cannot be
  /// toggled.
  /// </summary>
  internal RibbonPanel(Autodesk.Windows.RibbonPanel pRibbonPanel, string parentId)
  {
    this.m_PanelTitle = pRibbonPanel.Source?.Title;
    this.m_RibbonPanel = pRibbonPanel;
    this.m_ItemsNameDictionary = new Dictionary<string, RibbonItem>();
    this.m_bHasSlideOutPanel = false;
    this.m_parentId = parentId;
    if (this.m_RibbonPanel.Source == null)
      this.m_RibbonPanel.Source = new Autodesk.Windows.RibbonPanelSource();
    this.m_RibbonPanel.FloatingOrientation = Orientation.Horizontal;
    this.m_RibbonPanel.CanToggleOrientation = false;
  }

  public string Name
  {
    get => this.m_RibbonPanel.Source.Name;
    set
    {
      // Validation runs before Source is modified, so if it throws, nothing below has been
      // applied.
      Module1.VerifyStringArgumentNotEmpty(value, "pName");
      this.m_RibbonPanel.Source.Name = value;
      // This only fills a missing title. For example, with Title null, setting Name to "Tools"
      // shows "Tools" while the Title getter still returns null.
      if (this.m_RibbonPanel.Source.Title == null)
        this.m_RibbonPanel.Source.Title = value;
      // Rebuilt on every set from the parent id and the new name. Items added later receive this
      // Id as their parent.
      this.m_RibbonPanel.Source.Id = RibbonItem.generateId(this.m_parentId, value);
    }
  }

  public string Title
  {
    get => this.m_PanelTitle;
    set
    {
      this.m_PanelTitle = value;
      // Null shows Name instead, or whatever Source.Name holds if Name was never set.
      if (value == null)
      {
        this.m_RibbonPanel.Source.Title = this.Name;
      }
      else
      {
        // Angle brackets anywhere in the title throw. An empty string passes and becomes the shown
        // title: "A<B" throws, "" is accepted.
        if (!string.IsNullOrEmpty(value) && (value.Contains("<") || value.Contains(">")))
          throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 72, "Autodesk::Revit::UI::RibbonPanel::Title::set"), "< or > are invalid characters for Panel.Title!", "pTitle");
        this.m_RibbonPanel.Source.Title = value;
      }
    }
  }

  public bool Visible
  {
    get => this.m_RibbonPanel.IsVisible;
    set => this.m_RibbonPanel.IsVisible = value;
  }

  public bool Enabled
  {
    get => this.m_RibbonPanel.IsEnabled;
    set => this.m_RibbonPanel.IsEnabled = value;
  }

  /// <summary>
  /// Returns a fresh list, so editing it does not change the panel. Stacked items appear
  /// individually, while separators, breaks and row panels never do. An empty panel gives an empty
  /// list.
  /// </summary>
  public IList<RibbonItem> GetItems()
  {
    List<RibbonItem> items = new List<RibbonItem>();
    foreach (RibbonItem ribbonItem in this.m_ItemsNameDictionary.Values)
      items.Add(ribbonItem);
    return (IList<RibbonItem>) items;
  }

  /// <summary>
  /// Bypasses the name dictionary, so a separator needs no name and is absent from GetItems.
  /// </summary>
  public void AddSeparator()
  {
    Autodesk.Windows.RibbonSeparator ribbonSeparator = new Autodesk.Windows.RibbonSeparator();
    ribbonSeparator.SeparatorStyle = Autodesk.Windows.RibbonSeparatorStyle.Line;
    this.m_RibbonPanel.Source.Items.Add((Autodesk.Windows.RibbonItem) ribbonSeparator);
  }

  /// <summary>
  /// The name is checked before any control is built. The exact runtime type then picks the
  /// factory, so a subclass of a supported data type throws. RadioButtonGroupData is allowed here
  /// although it cannot be stacked.
  /// </summary>
  public RibbonItem AddItem(RibbonItemData itemData)
  {
    if (itemData == null)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 119, "Autodesk::Revit::UI::RibbonPanel::AddItem"), nameof (itemData));
    this.verifyNameExclusive(itemData.Name);
    RibbonItem ribbonItem;
    // Button factories get false here, whereas addItemToRowPanel passes true for the same three
    // types.
    if (itemData.GetType().Equals(typeof (PushButtonData)))
      ribbonItem = PushButtonData.createPushButton(itemData as PushButtonData, false, this.m_RibbonPanel.Source.Id);
    else if (itemData.GetType().Equals(typeof (PulldownButtonData)))
      ribbonItem = PulldownButtonData.createPulldownButton(itemData as PulldownButtonData, false, this.m_RibbonPanel.Source.Id);
    else if (itemData.GetType().Equals(typeof (SplitButtonData)))
      ribbonItem = SplitButtonData.createSplitButton(itemData as SplitButtonData, false, this.m_RibbonPanel.Source.Id);
    else if (itemData.GetType().Equals(typeof (RadioButtonGroupData)))
      ribbonItem = RadioButtonGroupData.createRadioButtonGroup(itemData as RadioButtonGroupData, this.m_RibbonPanel.Source.Id);
    else if (itemData.GetType().Equals(typeof (TextBoxData)))
      ribbonItem = TextBoxData.createTextBox(itemData as TextBoxData, this.m_RibbonPanel.Source.Id);
    else if (itemData.GetType().Equals(typeof (ComboBoxData)))
      ribbonItem = ComboBoxData.createComboBox(itemData as ComboBoxData, this.m_RibbonPanel.Source.Id);
    else
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 160, "Autodesk::Revit::UI::RibbonPanel::AddItem"), "This type of data is not supported as a large size item.  Operation aborted.", string.Empty);
    // The control from getRibbonItem goes into Source.Items. The wrapper is what the caller and
    // GetItems receive.
    this.m_RibbonPanel.Source.Items.Add(ribbonItem.getRibbonItem());
    this.m_ItemsNameDictionary.Add(itemData.Name, ribbonItem);
    return ribbonItem;
  }

  /// <summary>
  /// Null and stackability checks for both items run before either is built. Name checks happen
  /// later, one item at a time, inside addItemToRowPanel. The result lists item1 and then item2.
  /// </summary>
  public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2)
  {
    if (item1 == null)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 172, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), nameof (item1));
    if (item2 == null)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 175, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), nameof (item2));
    if (!this.canItemBeAddedToRowPanel(item1))
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 178, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), "Item " + item1.Name + " is not supported as a stacked item.", nameof (item1));
    if (!this.canItemBeAddedToRowPanel(item2))
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 181, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), "Item " + item2.Name + " is not supported as a stacked item.", nameof (item2));
    Autodesk.Windows.RibbonRowPanel ribbonRowPanel = new Autodesk.Windows.RibbonRowPanel();
    List<RibbonItem> ribbonItemList = new List<RibbonItem>();
    ribbonItemList.Add(this.addItemToRowPanel(ribbonRowPanel, item1));
    // The row break puts the second item on its own row within the row panel.
    ribbonRowPanel.Items.Add((Autodesk.Windows.RibbonItem) new Autodesk.Windows.RibbonRowBreak());
    ribbonItemList.Add(this.addItemToRowPanel(ribbonRowPanel, item2));
    // The row panel joins the panel only after both items are inside it.
    this.m_RibbonPanel.Source.Items.Add((Autodesk.Windows.RibbonItem) ribbonRowPanel);
    return (IList<RibbonItem>) ribbonItemList;
  }

  /// <summary>
  /// Same flow as the two-item overload: all three null checks precede all three type checks, and
  /// the result keeps the order item1, item2, item3.
  /// </summary>
  public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2, RibbonItemData item3)
  {
    if (item1 == null)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 201, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), nameof (item1));
    if (item2 == null)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 204, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), nameof (item2));
    if (item3 == null)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 207, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), nameof (item3));
    if (!this.canItemBeAddedToRowPanel(item1))
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 210, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), "Item " + item1.Name + " is not supported as a stacked item.", nameof (item1));
    if (!this.canItemBeAddedToRowPanel(item2))
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 213, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), "Item " + item2.Name + " is not supported as a stacked item.", nameof (item2));
    if (!this.canItemBeAddedToRowPanel(item3))
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 216, "Autodesk::Revit::UI::RibbonPanel::AddStackedItems"), "Item " + item3.Name + " is not supported as a stacked item.", nameof (item3));
    Autodesk.Windows.RibbonRowPanel ribbonRowPanel = new Autodesk.Windows.RibbonRowPanel();
    List<RibbonItem> ribbonItemList = new List<RibbonItem>();
    ribbonItemList.Add(this.addItemToRowPanel(ribbonRowPanel, item1));
    ribbonRowPanel.Items.Add((Autodesk.Windows.RibbonItem) new Autodesk.Windows.RibbonRowBreak());
    ribbonItemList.Add(this.addItemToRowPanel(ribbonRowPanel, item2));
    ribbonRowPanel.Items.Add((Autodesk.Windows.RibbonItem) new Autodesk.Windows.RibbonRowBreak());
    ribbonItemList.Add(this.addItemToRowPanel(ribbonRowPanel, item3));
    this.m_RibbonPanel.Source.Items.Add((Autodesk.Windows.RibbonItem) ribbonRowPanel);
    return (IList<RibbonItem>) ribbonItemList;
  }

  /// <summary>
  /// Allows one slide-out per panel. Items added afterwards land after the RibbonPanelBreak in
  /// Source.Items. A second call throws InvalidOperationException and adds no break.
  /// </summary>
  public void AddSlideOut()
  {
    if (this.m_bHasSlideOutPanel)
      throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 286, "Autodesk::Revit::UI::RibbonPanel::AddSlideOut"), "Slideout panel is already added to the current panel.");
    this.m_RibbonPanel.Source.Items.Add((Autodesk.Windows.RibbonItem) new Autodesk.Windows.RibbonPanelBreak());
    this.m_bHasSlideOutPanel = true;
  }

  /// <summary>
  /// Separate wrappers around equal Autodesk.Windows.RibbonPanel objects compare equal. Null or a
  /// non-RibbonPanel gives false.
  /// </summary>
  public override bool Equals(object obj)
  {
    if (null == obj)
      return false;
    return obj is RibbonPanel ribbonPanel && this.m_RibbonPanel.Equals((object) ribbonPanel.m_RibbonPanel);
  }

  /// <summary>
  /// Checks only names recorded in this panel; the same name on another panel is not checked. For
  /// example, adding "Run" twice to one panel throws on the second call.
  /// </summary>
  internal void verifyNameExclusive(string newItemName)
  {
    if (this.m_ItemsNameDictionary.ContainsKey(newItemName))
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 307, "Autodesk::Revit::UI::RibbonPanel::verifyNameExclusive"), "The name already exists:" + newItemName, nameof (newItemName));
  }

  /// <summary>
  /// Builds one stacked item, adds its control to the row panel rather than to Source.Items, and
  /// records it so names stay unique across stacked and full-size items.
  /// </summary>
  private RibbonItem addItemToRowPanel(Autodesk.Windows.RibbonRowPanel rowPanel, RibbonItemData item)
  {
    if (null == item)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 237, "Autodesk::Revit::UI::RibbonPanel::addItemToRowPanel"), nameof (item));
    this.verifyNameExclusive(item.Name);
    Type type = item.GetType();
    RibbonItem ribbonItem;
    if (type.Equals(typeof (PushButtonData)))
      ribbonItem = PushButtonData.createPushButton(item as PushButtonData, true, this.m_RibbonPanel.Source.Id);
    else if (type.Equals(typeof (PulldownButtonData)))
      ribbonItem = PulldownButtonData.createPulldownButton(item as PulldownButtonData, true, this.m_RibbonPanel.Source.Id);
    else if (type.Equals(typeof (SplitButtonData)))
      ribbonItem = SplitButtonData.createSplitButton(item as SplitButtonData, true, this.m_RibbonPanel.Source.Id);
    else if (type.Equals(typeof (ComboBoxData)))
      ribbonItem = ComboBoxData.createComboBox(item as ComboBoxData, this.m_RibbonPanel.Source.Id);
    else if (type.Equals(typeof (TextBoxData)))
      ribbonItem = TextBoxData.createTextBox(item as TextBoxData, this.m_RibbonPanel.Source.Id);
    else
      throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 274, "Autodesk::Revit::UI::RibbonPanel::addItemToRowPanel"), "Type of item data unrecognized in addItemToRowPanel()", nameof (item));
    rowPanel.Items.Add(ribbonItem.getRibbonItem());
    this.m_ItemsNameDictionary.Add(item.Name, ribbonItem);
    return ribbonItem;
  }

  /// <summary>
  /// True only for the exact types listed, which must stay in step with the chain in
  /// addItemToRowPanel. RadioButtonGroupData and any subclasses give false.
  /// </summary>
  private bool canItemBeAddedToRowPanel(RibbonItemData itemData)
  {
    if (null == itemData)
      throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(SourceFile, 314, "Autodesk::Revit::UI::RibbonPanel::canItemBeAddedToRowPanel"), nameof (itemData));
    Type type = itemData.GetType();
    return type.Equals(typeof (PushButtonData)) || type.Equals(typeof (PulldownButtonData)) || type.Equals(typeof (SplitButtonData)) || type.Equals(typeof (ComboBoxData)) || type.Equals(typeof (TextBoxData));
  }
}
