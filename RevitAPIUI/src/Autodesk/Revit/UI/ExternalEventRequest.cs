namespace Autodesk.Revit.UI
{
  /// <summary>
  /// The result of Raise and MakeRequest.
  /// </summary>
  public enum ExternalEventRequest
  {
    /// <summary>
    /// The external event request was accepted; the external
    /// event handlers will execute later in a Revit Idle event.
    /// </summary>
    /// <remarks>
    /// The external event request will remain pending until Revit 
    /// accesses the Idle event.
    /// </remarks>
    Accepted,
    /// <summary>
    /// The external event request has been placed in a pending state  
    /// because the add-in calling Raise is not in a valid context. 
    /// The request will be processed when Revit exits the invalid context.
    /// </summary>
    Pending,
    /// <summary>
    /// The external event request was denied.
    /// It may be that the external event instance has a pending request 
    /// with the same ID. Only one request can be pending on an external 
    /// event instance at a time.
    /// </summary>
    Denied,
    /// <summary>
    /// The external event request has timed-out while waiting for a valid context.
    /// </summary>
    TimedOut
  }
}
