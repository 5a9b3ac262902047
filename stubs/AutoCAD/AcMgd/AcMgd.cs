// Stand-in for the AutoCAD host's AcMgd: Application's dialog events, and the PaletteSet that docks a control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static event EventHandler<TabbedDialogEventArgs> DisplayingCustomizeDialog;

        public static event EventHandler<TabbedDialogEventArgs> DisplayingDraftingSettingsDialog;

        public static event EventHandler<TabbedDialogEventArgs> DisplayingOptionDialog;
    }

    public class TabbedDialogEventArgs : EventArgs
    {
    }
}

namespace Autodesk.AutoCAD.Windows
{
    [Flags]
    public enum DockSides
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public class PaletteSet
    {
        public PaletteSet(string name, Guid id)
        {
        }

        public bool Visible { get; set; }
        public bool KeepFocus { get; set; }
        public Size Size { get; set; }
        public Size MinimumSize { get; set; }
        public DockSides Dock { get; set; }
        public DockSides DockEnabled { get; set; }

        public void SetIcon(Icon icon)
        {
        }

        /// <summary>
        /// Drops the control, whereas AutoCAD adds it to the set as a named palette.
        /// </summary>
        public void Add(string name, Control control)
        {
        }
    }
}
