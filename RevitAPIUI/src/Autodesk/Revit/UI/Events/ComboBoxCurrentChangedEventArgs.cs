using System.Collections.Generic;

using Autodesk.Windows;

namespace Autodesk.Revit.UI.Events
{
  /// <summary>
  /// Provides data that is relevant to the ComboBoxMember current changed event.
  /// </summary>
  public class ComboBoxCurrentChangedEventArgs : RibbonItemEventArgs
  {
    /// <summary>
    /// Internal constructor.
    /// </summary>
    /// <param name="sender">The ComboBox is the control sending the event</param>
    /// <param name="e"> The RibbonPropertyChangeEventArg containing all relevant data.</param>
    internal ComboBoxCurrentChangedEventArgs(ComboBox sender, RibbonPropertyChangedEventArgs e)
    {
      m_currentChangedEventArgs = e;
			m_sender = sender;  
    }
    
    private RibbonPropertyChangedEventArgs m_currentChangedEventArgs;
    private ComboBox m_sender;

    /// <summary>
    /// Returns the old member value of the ComboBox.
    /// </summary>
    public ComboBoxMember OldValue
    {
      get
      {
        // Yields null when the old value is not a RibbonItem, as when nothing was selected before.
        // The member is found by the name part of its Id in the sender's name dictionary, and a
        // name missing from that dictionary also gives null.
        Autodesk.Windows.RibbonItem oldItem = m_currentChangedEventArgs.OldValue as Autodesk.Windows.RibbonItem;
        ComboBoxMember value = null;
        if (oldItem != null)
        {
          Dictionary<string, ComboBoxMember> _itemLookup = m_sender.m_ItemsNameDictionary;

          string name = RibbonItem.getNameFromId(oldItem.Id);
          if (_itemLookup.TryGetValue(name, out value))
          {
            return value;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Returns the new member value of the ComboBox.
    /// </summary>
    public ComboBoxMember NewValue
    {
      get
      {
        // Same rule as OldValue: null when the new value is not a RibbonItem or its name is not in
        // the sender's dictionary.
        Autodesk.Windows.RibbonItem newItem = m_currentChangedEventArgs.NewValue as Autodesk.Windows.RibbonItem;
        ComboBoxMember value = null;
        if (newItem != null)
        {
          Dictionary<string, ComboBoxMember> _itemLookup = m_sender.m_ItemsNameDictionary;

          string name = RibbonItem.getNameFromId(newItem.Id);

          if (_itemLookup.TryGetValue(name, out value))
          {
            return value;
          }
        }
        return null;
      }
    }
  }
}
