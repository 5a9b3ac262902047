// Stand-in for the Navisworks host's plug-in attributes (Plugin, RibbonLayout, RibbonTab, Command, AddInPlugin, DockPanePlugin) and AddInLocation.
using System;

namespace Autodesk.Navisworks.Api.Plugins
{
    public enum AddInLocation
    {
        /// <summary>
        /// Only AddIn is declared here, while Navisworks' enum offers further locations.
        /// </summary>
        AddIn
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name, string developerId) { Name = name; DeveloperId = developerId; }
        public string Name { get; }
        public string DeveloperId { get; }
        public string DisplayName { get; set; }
        public string ToolTip { get; set; }
        public bool SupportsIsSelfEnabled { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RibbonLayoutAttribute : Attribute
    {
        public RibbonLayoutAttribute(string resourceName) { ResourceName = resourceName; }
        public string ResourceName { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RibbonTabAttribute : Attribute
    {
        public RibbonTabAttribute(string id) { Id = id; }
        public string Id { get; }
        public string DisplayName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CommandAttribute : Attribute
    {
        public CommandAttribute(string id) { Id = id; }
        public string Id { get; }
        public string DisplayName { get; set; }
        public string Icon { get; set; }
        public string LargeIcon { get; set; }
        public string ToolTip { get; set; }
        public bool CanToggle { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddInPluginAttribute : Attribute
    {
        public AddInPluginAttribute(AddInLocation location) { Location = location; }
        public AddInLocation Location { get; }
        public bool CanToggle { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DockPanePluginAttribute : Attribute
    {
        public DockPanePluginAttribute(int preferredWidth, int preferredHeight) { PreferredWidth = preferredWidth; PreferredHeight = preferredHeight; }
        public int PreferredWidth { get; }
        public int PreferredHeight { get; }
        public bool FixedSize { get; set; }
        public bool AutoScroll { get; set; }
        public int MinimumHeight { get; set; }
        public int MinimumWidth { get; set; }
    }
}
