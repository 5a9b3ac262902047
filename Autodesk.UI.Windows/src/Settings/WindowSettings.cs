/*
 * Stores a window's bounds and maximized state in user-scoped application settings and restores
 * them. The constructor hooks Closed and loads at once, so one instance per window restores the
 * layout on creation and saves it on close. Subclasses add their own values through
 * OnApplySettings and OnSaveSettings.
 */
using System;
using System.Configuration;
using System.Windows;


namespace Autodesk.UI.Windows.Settings;

public class WindowSettings : ApplicationSettingsBase
{
    /// <summary>
    /// The window's ToString() text is the settings key, so windows with matching text share one
    /// stored set.
    /// </summary>
    public WindowSettings(Window window) : base(window.ToString())
    {
        Window = window;
        Window.Closed += OnWindowClosed;
        Reload();
    }

    [UserScopedSetting]
    [DefaultSettingValue("Empty")]
    public Rect WindowBounds
    {
        get { return (Rect) this["WindowBounds"]; }
        set { this["WindowBounds"] = value; }
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool WindowMaximized
    {
        get { return (bool) this["WindowMaximized"]; }
        set { this["WindowMaximized"] = value; }
    }

    public Window Window { get; private set; }

    public void Reload()
    {
        try
        {
            base.Reload();
            ApplySettings();
        }
        catch (ConfigurationException)
        {
            Reset();
        }
    }

    public override void Save()
    {
        try
        {
            // A fixed-size window stores empty bounds, which makes ApplySettings leave its
            // position and size alone on the next load.
            if (Window.ResizeMode == ResizeMode.NoResize) 
            {
                WindowMaximized = false;
                WindowBounds = Rect.Empty;
            }
            else
            {
                WindowMaximized = Window.WindowState == WindowState.Maximized;
                // When the window is maximized or minimized, RestoreBounds holds its normal-state
                // rectangle; a minimized window is stored as not maximized.
                WindowBounds = (Window.WindowState != WindowState.Normal ? Window.RestoreBounds : new Rect() { X = Window.Left, Y = Window.Top, Width = Window.Width, Height = Window.Height });
            }

            OnSaveSettings();
            base.Save();
        }
        catch (ConfigurationException)
        {
        }
    }

    private void OnWindowClosed(object sender, EventArgs e)
    {
        Save();
    }

    protected void ApplySettings()
    {
        // The default setting is an empty Rect, so a window with nothing saved keeps its own
        // placement. Manual startup location and sizing stop CenterOwner and SizeToContent from
        // overriding the restored rectangle.
        if(!WindowBounds.IsEmpty)
        {
            Rect fittedRect = WindowsUtils.FitRectOnScreen(WindowBounds);
            Window.WindowStartupLocation = WindowStartupLocation.Manual;
            Window.SizeToContent = SizeToContent.Manual;
            Window.Left = fittedRect.Left;
            Window.Top = fittedRect.Top;
            Window.Width = fittedRect.Width;
            Window.Height = fittedRect.Height;
            Window.WindowState = WindowMaximized ? WindowState.Maximized : WindowState.Normal;
        }

        OnApplySettings();
    }

    protected virtual void OnApplySettings() { }

    protected virtual void OnSaveSettings() { }
}
