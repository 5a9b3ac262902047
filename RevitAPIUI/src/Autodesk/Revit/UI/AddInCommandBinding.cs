using System;

using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Binds handlers to the events of an add-in defined command.
    /// </summary>
    public class AddInCommandBinding
    {
        /// <summary>
        /// The binding stores no handlers of its own. Every add and remove is forwarded to the UI
        /// application, keyed by this command id and an event type.
        /// </summary>
        private RevitCommandId m_revitCommandId;
        private UIApplication m_uiApplication;

        /// <summary>
        /// Return the RevitCommandId associated with this binding.
        /// </summary>
        public RevitCommandId RevitCommandId
        {
            get
            {
                return m_revitCommandId;
            }
        }

        /// <summary>
        /// Raised before an addin defined command is executed.
        /// </summary>
        public event EventHandler<BeforeExecutedEventArgs> BeforeExecuted
        {
            add
            {
                // To detach, pass the same delegate to remove. Unregistering uses the same command
                // id and event type as registering.
                m_uiApplication.registerCommandEvent(RevitCommandId, UIApplication.CommandEventType.BeforeExecuted, value);
            }

            remove
            {
                m_uiApplication.unRegisterCommandEvent(RevitCommandId, UIApplication.CommandEventType.BeforeExecuted, value);
            }
        }

        /// <summary>
        /// Raised after an addin defined command is executed.
        /// </summary>
        public event EventHandler<ExecutedEventArgs> Executed
        {
            add
            {
                m_uiApplication.registerCommandEvent(RevitCommandId, UIApplication.CommandEventType.Executed, value);
            }

            remove
            {
                m_uiApplication.unRegisterCommandEvent(RevitCommandId, UIApplication.CommandEventType.Executed, value);
            }
        }

        /// <summary>
        /// Raised before an addin defined command becomes enabled.
        /// </summary>
        public event EventHandler<CanExecuteEventArgs> CanExecute
        {
            add
            {
                // CanExecute handlers are registered under the same command id but a separate
                // event type, so they are kept apart from the execute handlers.
                m_uiApplication.registerCommandEvent(RevitCommandId, UIApplication.CommandEventType.CanExecute, value);
            }

            remove
            {
                m_uiApplication.unRegisterCommandEvent(RevitCommandId, UIApplication.CommandEventType.CanExecute, value);
            }
        }
    }
}
