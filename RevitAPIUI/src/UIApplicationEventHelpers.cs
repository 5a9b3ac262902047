/*
 * Relays three UIApplication events from proxy form to public handlers. Each helper stores its
 * UIApplication. When its handler method runs, it asks the application proxy for the current
 * public handler and goes on only if that handler is an EventHandler of the matching argument
 * type. It then converts the arguments and the sender through Module1 and invokes the handler.
 */
using System;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

internal class UIApplicationViewActivatingEventHelper
{
	/// <summary>
	/// The application whose proxy supplies the handler on each call; set only by the constructor.
	/// </summary>
	private UIApplication m_eventHost;

	internal UIApplicationViewActivatingEventHelper(UIApplication eventHost)
	{
		m_eventHost = eventHost;
	}

	internal void ViewActivatingEventHandler(object sender, ViewActivatingEventArgsProxy args)
	{
		// The handler is fetched at the moment the event fires, so it reflects whatever the proxy
		// reports then.
		object currentPublicEventHandler = m_eventHost.getProxyAsUIApplicationProxy().getCurrentPublicEventHandler();
		object obj = currentPublicEventHandler;
		// The conditional cast turns null or a delegate of another type into null, and the event
		// is then dropped without an exception.
		EventHandler<ViewActivatingEventArgs> val = (EventHandler<ViewActivatingEventArgs>)((obj is EventHandler<ViewActivatingEventArgs>) ? obj : null);
		if (val != null)
		{
			ViewActivatingEventArgs val2 = null;
			// The arguments are converted before the sender; each result comes back through a ref
			// parameter that starts as null.
			Module1.ConvertViewActivatingEventArgsProxyToPublic(args, ref val2);
			object obj2 = null;
			Module1.ToPublicObject(sender, ref obj2);
			// Invoke runs every method in the delegate's invocation list in order, and an
			// exception from one stops the rest and reaches the caller.
			val.Invoke(obj2, val2);
		}
	}
}

internal class UIApplicationViewActivatedEventHelper
{
	private UIApplication m_eventHost;

	internal UIApplicationViewActivatedEventHelper(UIApplication eventHost)
	{
		m_eventHost = eventHost;
	}

	internal void ViewActivatedEventHandler(object sender, ViewActivatedEventArgsProxy args)
	{
		object currentPublicEventHandler = m_eventHost.getProxyAsUIApplicationProxy().getCurrentPublicEventHandler();
		object obj = currentPublicEventHandler;
		// The same flow as the activating helper, but only an EventHandler<ViewActivatedEventArgs>
		// is accepted.
		EventHandler<ViewActivatedEventArgs> val = (EventHandler<ViewActivatedEventArgs>)((obj is EventHandler<ViewActivatedEventArgs>) ? obj : null);
		if (val != null)
		{
			ViewActivatedEventArgs val2 = null;
			Module1.ConvertViewActivatedEventArgsProxyToPublic(args, ref val2);
			object obj2 = null;
			Module1.ToPublicObject(sender, ref obj2);
			val.Invoke(obj2, val2);
		}
	}
}

internal class UIApplicationDialogBoxShowingEventHelper
{
	private UIApplication m_eventHost;

	internal UIApplicationDialogBoxShowingEventHelper(UIApplication eventHost)
	{
		m_eventHost = eventHost;
	}

	internal void DialogBoxShowingEventHandler(object sender, DialogBoxShowingEventArgsProxy args)
	{
		object currentPublicEventHandler = m_eventHost.getProxyAsUIApplicationProxy().getCurrentPublicEventHandler();
		object obj = currentPublicEventHandler;
		// Only an EventHandler<DialogBoxShowingEventArgs> passes; any other handler type leaves
		// the dialog event unhandled here.
		EventHandler<DialogBoxShowingEventArgs> val = (EventHandler<DialogBoxShowingEventArgs>)((obj is EventHandler<DialogBoxShowingEventArgs>) ? obj : null);
		if (val != null)
		{
			DialogBoxShowingEventArgs val2 = null;
			Module1.ConvertDialogBoxShowingEventArgsProxyToPublic(args, ref val2);
			object obj2 = null;
			Module1.ToPublicObject(sender, ref obj2);
			val.Invoke(obj2, val2);
		}
	}
}
