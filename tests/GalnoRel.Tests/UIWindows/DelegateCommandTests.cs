/*
 * Checks that DelegateCommand passes the parameter to its action, defers CanExecute to the
 * predicate or answers true without one, raises CanExecuteChanged once for each
 * RaiseCanExecuteChanged call, and rejects a null action.
 */
namespace GalnoRel.Tests.UIWindows
{
    using System;
    using Autodesk.UI.Windows.Input;
    using Xunit;

    public class DelegateCommandTests
    {
        [Fact]
        public void RunsTheActionAndAsksThePredicate()
        {
            object ran = null;
            var command = new DelegateCommand(p => ran = p, p => (int)p > 0);
            var raised = 0;
            command.CanExecuteChanged += (s, e) => raised++;

            command.Execute(5);
            command.RaiseCanExecuteChanged();

            Assert.Equal(5, ran);
            Assert.True(command.CanExecute(1));
            Assert.False(command.CanExecute(0));
            Assert.True(new DelegateCommand(p => { }).CanExecute(null));
            // The handler runs once, from the single explicit raise.
            Assert.Equal(1, raised);
            Assert.Throws<ArgumentNullException>(() => new DelegateCommand(null));
        }
    }
}
