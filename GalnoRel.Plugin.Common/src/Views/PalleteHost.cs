/*
 * Embeds an external palette window inside a WinForms control. After the control gets a handle, it
 * asks Communication for the palette window's handle, makes that window a child of this control,
 * sizes it to the client area and asks Communication to show it. Resizes keep it filling the
 * control, and disposal detaches it before the control's own window goes away.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalnoRel.Plugin.Common.Views
{
    /// <summary>
    /// Docks the assistant app's palette window: once this control has a handle, the palette
    /// window becomes its child, is shown and is kept filling the control until disposal.
    /// </summary>
    public class PalleteHost : UserControl
    {
        /// <summary>
        /// Win32 index for a window's style in SetWindowLong.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_CHILD = 0x40000000;

        private IntPtr palette = IntPtr.Zero;

        /// <summary>
        /// async void: the window handle arrives after an await, so the control can already be
        /// disposed by the time it comes back, which is checked next.
        /// </summary>
        protected override async void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            IntPtr handle = await Communication.GetPaletteWindowHandle();
            // A zero handle means no palette window was provided; nothing is embedded, and
            // FitPalette does nothing from then on.
            if (handle == IntPtr.Zero || IsDisposed)
            {
                return;
            }

            palette = handle;
            // Replaces the whole style with WS_CHILD alone, removing caption and border so the
            // window can live inside this control.
            SetWindowLong(palette, GWL_STYLE, WS_CHILD);
            SetParent(palette, Handle);
            FitPalette();
            await Communication.ShowPaletteWindow();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the embedded window matching the client area; before a palette is attached
            // this does nothing.
            FitPalette();
        }

        private void FitPalette()
        {
            if (palette != IntPtr.Zero)
            {
                MoveWindow(palette, 0, 0, ClientSize.Width, ClientSize.Height, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (palette != IntPtr.Zero)
            {
                // Setting the parent to none before base disposal detaches the external window, so
                // destroying this control's window does not destroy it as a child.
                SetParent(palette, IntPtr.Zero);
                palette = IntPtr.Zero;
            }

            base.Dispose(disposing);
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int nWidth, int nHeight, bool bRepaint);
    }
}
