namespace Autodesk.Revit.UI
{
  /// <summary>
	/// Editor interaction allows applications to influence how Revit will proceed
	/// editing when Revit regenerates a section of model data in response to a user action.
  /// </summary>
  public class EditorInteraction
  {
    private EditorInteractionType _interactionType;

    /// <summary>
    /// Constructor with EditorInteractionType given
    /// </summary>
    /// <param name="interactionType">The interaction type to use.</param>
    public EditorInteraction(EditorInteractionType interactionType)
    {
      _interactionType = interactionType;
    }
    
    /// <summary>
    /// Constructor with default EditorInteractionType
    /// </summary>
    public EditorInteraction()
    {
      // KeepAlive is used when no type is given.
      _interactionType = EditorInteractionType.KeepAlive;
    }

    /// <summary>
    /// The EditorInteractionType that the API would like Revit to use as it further processes the user interaction
    /// </summary>
    public virtual EditorInteractionType InteractionType
    {
      // The property is virtual, so a subclass may replace how the type is stored. The setter
      // accepts any enum value without checking.
      get { return _interactionType; }

      set { _interactionType = value; }
    }
  }
}
