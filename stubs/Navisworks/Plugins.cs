// Stand-in for the Navisworks host's plug-in base classes (CommandHandlerPlugin, AddInPlugin, DockPanePlugin).
namespace Autodesk.Navisworks.Api.Plugins
{
    /// <summary>
    /// Only ExecuteCommand here, while Navisworks also offers an overridable CanExecuteCommand.
    /// </summary>
    public abstract class CommandHandlerPlugin
    {
        public abstract int ExecuteCommand(string name, params string[] parameters);
    }

    public abstract class AddInPlugin
    {
        public abstract int Execute(params string[] parameters);
    }

    public abstract class DockPanePlugin
    {
        public bool Visible { get; set; }
        public abstract System.Windows.Forms.Control CreateControlPane();
        public abstract void DestroyControlPane(System.Windows.Forms.Control pane);
    }
}
