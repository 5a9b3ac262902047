/*
 * Adapts two delegates to ICommand so bound controls can run code. Execute forwards its parameter
 * to the action, and CanExecute forwards it to the predicate or returns true when none was given;
 * a null action throws ArgumentNullException.
 */
using System;
using System.Windows.Input;
namespace Autodesk.UI.Windows.Input;

public class DelegateCommand : ICommand
{
    public event EventHandler CanExecuteChanged;

    public DelegateCommand(Action<object> execute) : this(execute, null)
    {
    }

    public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
    {
        _execute = execute ?? throw new ArgumentNullException("execute");
        _canExecute = canExecute;
    }

    public bool CanExecute(object parameter)
    {
        if (_canExecute == null)
        {
            return true;
        }

        return _canExecute(parameter);
    }

    public void Execute(object parameter)
    {
        _execute(parameter);
    }

    /// <summary>
    /// Bindings re-ask CanExecute only when this event fires, and nothing else in the class raises
    /// it, so the owner calls this whenever the predicate's answer may have changed.
    /// </summary>
    public void RaiseCanExecuteChanged()
    {
        if (CanExecuteChanged != null)
        {
            CanExecuteChanged(this, EventArgs.Empty);
        }
    }

    private readonly Predicate<object> _canExecute;
    private readonly Action<object> _execute;
}
