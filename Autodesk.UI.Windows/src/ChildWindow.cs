namespace Autodesk.UI.Windows;

using System;
using System.Windows;
using System.Windows.Interop;
using Autodesk.UI.Windows.Settings;

/// <summary>
/// Dialog-style window that stays off the taskbar and starts centred on its owner. Its size and
/// position are stored and restored through WindowSettings while SaveWindowSettings is true.
/// </summary>
public class ChildWindow : Window
{
     public bool SaveWindowSettings { get; set; } = true;

    public ChildWindow()
    {
       ShowInTaskbar = false;
       ResizeMode = ResizeMode.CanResizeWithGrip;
       Background = SystemColors.ControlBrush;
       WindowStartupLocation = WindowStartupLocation.CenterOwner;
    }

    WindowSettings WindowSettings { get; set; }

    /// <summary>
    /// The native handle exists only from this point, so the Win32 styles are changed here. Saved
    /// bounds are also applied here, so SaveWindowSettings must be set before the window is shown.
    /// </summary>
    protected override void OnSourceInitialized(EventArgs e)
    {
       base.OnSourceInitialized(e);
       WindowInteropHelper helper = new WindowInteropHelper(this);

       IntPtr ptr = helper.Handle;

       // Extended window style
       int exStyle = Win32Api.GetWindowLong(ptr, -20); // GWL_EXSTYLE
       exStyle |= 0x00000001; // WS_EX_DLGMODALFRAME
       if (IsContextHelpButtonShown())
       {
           exStyle |= 0x00000400; // WS_EX_CONTEXTHELP
       }
       Win32Api.SetWindowLong(ptr, -20, exStyle);

       // Window style
       int style = Win32Api.GetWindowLong(ptr, -16); // GWL_STYLE
       // & binds tighter than |, so WS_MAXIMIZEBOX and WS_MINIMIZEBOX are cleared first, and then
       // WS_POPUP and WS_CAPTION are added.
       Win32Api.SetWindowLong(ptr, -16, style & ~0x00010000 & ~0x00020000 | unchecked((int)0x80000000) | 0x00C00000);

       // WM_SETICON with ICON_SMALL and ICON_BIG
       Win32Api.SendMessage(ptr, 0x0080, (IntPtr)0, (IntPtr)0);
       Win32Api.SendMessage(ptr, 0x0080, (IntPtr)1, (IntPtr)0);

       // SWP_NOSIZE, SWP_FRAMECHANGED, SWP_NOZORDER and SWP_NOMOVE make the new styles take effect
       // without moving or resizing the window.
       Win32Api.SetWindowPos(ptr, IntPtr.Zero, 0, 0, 0, 0, 0x0001 | 0x0020 | 0x0004 | 0x0002);

       HwndSource source = HwndSource.FromHwnd(helper.Handle);
       source.AddHook(HelpMessageHook);

       // The WindowSettings constructor reloads the stored values and applies them straight away.
       if(SaveWindowSettings)
       {
           WindowSettings = InitializeWindowSettings();
       }
    }

    protected virtual WindowSettings InitializeWindowSettings()
    {
       return new WindowSettings(this);
    }

    internal IntPtr HelpMessageHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
       // WM_HELP, or WM_SYSCOMMAND with SC_CONTEXTHELP
       if (msg == 0x0053 || (msg == 0x0112 && (((long) wParam) & 0xFFF0) == 0xF180))
       {
           // show help and prevent window from getting the message if the context help
           // button is active
           handled = OnContextHelp();
       }
       return IntPtr.Zero;
    }

    protected void OnHelpClick(object sender, RoutedEventArgs e)
    {
       e.Handled = OnContextHelp();
    }

    /// <summary>
    /// Overrides return true once help has been shown, which marks the help message or click as
    /// handled.
    /// </summary>
    protected virtual bool OnContextHelp()
    {
       return false;
    }

    // must be overriden in order to show the context help button
    protected virtual bool IsContextHelpButtonShown()
    {
       return false;
    }

    public bool CenterOnWindow(IntPtr hwnd)
    {
       if (Win32Api.IsWindow(hwnd))
       {
           Rect rect = WindowsUtils.GetWindowRectAsLogicalUnits(hwnd);
           CenterOnWindowRect(rect);
           return true;
       }

       // if the window doesn't exist return false
       return false;
    }

    public void CenterOnWindowRect(Rect windowRect)
    {
       // Width and Height must hold explicit values. Example: owner 800 wide at Left 100 and
       // window 400 wide gives Left = (800 - 400) / 2 + 100 = 300.
       Left = (windowRect.Width - Width) / 2 + windowRect.Left;
       Top = (windowRect.Height - Height) / 2 + windowRect.Top;
    }

    /// <summary>
    /// Sets the owner, not the Win32 parent. Returns false and leaves the owner unchanged when
    /// hwndParent is not a window.
    /// </summary>
    public bool SetParent(IntPtr hwndParent)
    {
       if (Win32Api.IsWindow(hwndParent))
       {
           // sets the owner window
           WindowInteropHelper interop = new WindowInteropHelper(this);
           interop.Owner = hwndParent;
           return true;
       }

       // if the window doesn't exist return false and parent is not set
       return false;
    }
}
