/*
 * Ribbon command for text boxes: CanExecute accepts only an enabled, visible RibbonTextBox, and
 * Execute hands the box to its API wrapper to raise the enter-pressed event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using Autodesk.Windows;

namespace Autodesk.Revit.UI
{
    internal class TextBoxCommandHandler : ICommand
    {
        private EventHandler canExecuteChanged;

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CanExecute(object parameter)
        {
            RibbonTextBox ribbonTextBox = parameter as RibbonTextBox;
            if (ribbonTextBox == null)
            {
                return false;
            }
            // Any other parameter, null included, already gave false; here both IsEnabled and
            // IsVisible must be true.
            return (byte)(((Autodesk.Windows.RibbonItem)ribbonTextBox).IsEnabled && ((Autodesk.Windows.RibbonItem)ribbonTextBox).IsVisible ? 1 : 0) != 0;
        }

        public virtual void Execute(object parameter)
        {
            RibbonTextBox ribbonTextBox = parameter as RibbonTextBox;
            // Anything but a RibbonTextBox is ignored without error.
            if (ribbonTextBox != null)
            {
                TextBox.getAPIWrapperOfRibbonTextBox(ribbonTextBox).raiseEnterPressedEvent();
            }
        }

        public virtual event EventHandler CanExecuteChanged
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                canExecuteChanged = (EventHandler)System.Delegate.Combine((System.Delegate)canExecuteChanged, (System.Delegate)value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                canExecuteChanged = (EventHandler)System.Delegate.Remove((System.Delegate)canExecuteChanged, (System.Delegate)value);
            }
        }

        [SpecialName]
        protected virtual void raise_CanExecuteChanged(object value0, EventArgs value1)
        {
            // Copied to a local so a remove between the check and the call cannot leave a null
            // delegate to invoke.
            EventHandler eventHandler = canExecuteChanged;
            if (eventHandler != null)
            {
                eventHandler.Invoke(value0, value1);
            }
        }
    }
}
