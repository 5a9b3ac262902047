/*
 * Helpers for placing windows across DPI settings and for searching the WPF visual tree. Win32
 * window rectangles and screen working areas come in device pixels and are converted to logical
 * units through the transforms of a short-lived HwndSource. FitRectOnScreen uses these to pull a
 * saved rectangle back onto the working area of the screen under its center. The downward searches
 * walk depth first, children before later siblings, and only FindVisualAncestorInclusive tests the
 * starting element itself.
 */
namespace Autodesk.UI.Windows;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

public static class WindowsUtils
{
    /// <summary>
    /// The result is in device pixels, as Win32 reports them; the RECT's right and bottom edges
    /// turn into width and height.
    /// </summary>
    public static Rect GetWindowRect(IntPtr windowHandle)
    {
        Win32Api.GetWindowRect(windowHandle, out Win32Api.RECT winRect);
        return new Rect(winRect.Left, winRect.Top, winRect.Right - winRect.Left, winRect.Bottom - winRect.Top);
    }

    public static Rect GetWindowRectAsLogicalUnits(IntPtr windowHandle)
    {
        var rect = GetWindowRect(windowHandle);

        // convert from device to logical units (i.e. accounting for DPI)
        // we can do this just using a hwnd source
        using System.Windows.Interop.HwndSource source = new HwndSource(new HwndSourceParameters());
        // At 150% scaling the matrix scales by 2/3, so a 300-pixel-wide window becomes 200 logical
        // units wide.
        Matrix matrix = source.CompositionTarget.TransformFromDevice;
        Point topLeft = matrix.Transform(rect.TopLeft);
        Point bottomRight = matrix.Transform(rect.BottomRight);
        return new Rect(topLeft, bottomRight);
    }

    public static Rect FitRectOnScreen(Rect rect)
    {
        // The center is converted to device pixels because Screen works in pixels.
        System.Windows.Forms.Screen targetedScreen = System.Windows.Forms.Screen.FromPoint(CenterDrawingPoint(rect));
        // Falls back to the primary screen's working area when no screen is found.
        Rect workingAreaRect = targetedScreen != null ? targetedScreen.GetWorkingAreaRect() : System.Windows.Forms.Screen.PrimaryScreen.GetWorkingAreaRect();
            
        Rect rectFit = new Rect();

        // Horizontal pass: a rectangle off the left edge snaps to it; one past the right edge
        // shifts left by the overflow, but never past the left edge; otherwise X is kept. Example
        // with an area of 0..1920: X 1800 and width 400 overflow by 280, so X becomes 1520 and the
        // width stays 400.
        if (rect.Left < workingAreaRect.Left) // doesn't fit on the left side of screen
        {
            rectFit.X = workingAreaRect.Left;
        }
        else if (rect.Right > workingAreaRect.Right) // doesn't fit on the right side of screen
        {
            double fitRectX = rect.Left - (rect.Right - workingAreaRect.Right);
            rectFit.X = fitRectX < workingAreaRect.Left ? workingAreaRect.X : fitRectX;
        }
        else // fits on the screen so we keep the values
        {
            rectFit.X = rect.X;
        }
        // Width is clipped so the right edge stays inside the area: X 100 with width 2500 shifts
        // to X 0 and is cut to 1920.
        rectFit.Width = (rectFit.X + rect.Width) > workingAreaRect.Right ? workingAreaRect.Right - rectFit.Left : rect.Width;

        // The vertical pass repeats the same steps against the top and bottom of the working area.
        if (rect.Top < workingAreaRect.Top) 
        {
            rectFit.Y = workingAreaRect.Y;
        }
        else if (rect.Bottom > workingAreaRect.Bottom) // doesn't fit on the bottom side of screen
        {
            double fitRectY = rect.Top - (rect.Bottom - workingAreaRect.Bottom);
            rectFit.Y = fitRectY < workingAreaRect.Top ? workingAreaRect.Y : fitRectY;
        }
        else // fits on the screen so we keep the values
        {
            rectFit.Y = rect.Y;
        }
        rectFit.Height = (rectFit.Y + rect.Height) > workingAreaRect.Bottom ? workingAreaRect.Bottom - rectFit.Top : rect.Height;
        return rectFit;
    }

    internal static System.Drawing.Point CenterDrawingPoint(Rect rect)
    {
        using HwndSource source = new HwndSource(new HwndSourceParameters());
        Matrix matrix = source.CompositionTarget.TransformToDevice;
        // Rect is a struct, so this transforms the local copy only. At 150% scaling,
        // (100,100,200,100) becomes (150,150,300,150), with center (300,225) truncated to whole
        // pixels.
        rect.Transform(matrix);
        return new System.Drawing.Point((int)(rect.Left + (rect.Width / 2)), (int)(rect.Top + (rect.Height / 2)));
    }

    internal static Rect GetWorkingAreaRect(this System.Windows.Forms.Screen screen)
    {
        using HwndSource source = new HwndSource(new HwndSourceParameters());
        Matrix matrix = source.CompositionTarget.TransformFromDevice;
        // The working area's corners map from pixels to logical units, matching the units of WPF
        // window bounds.
        return new Rect(matrix.Transform(new Point(screen.WorkingArea.Left, screen.WorkingArea.Top)), matrix.Transform(new Point(screen.WorkingArea.Right, screen.WorkingArea.Bottom)));
    }

    public static IEnumerable<TType> FindVisualChildren<TType>(DependencyObject root) where TType : DependencyObject
    {
        if (root != null)
        {
            // Yields matches lazily while the caller enumerates, including matches nested inside
            // other matches; a null root yields nothing.
            for(var count = 0; count < VisualTreeHelper.GetChildrenCount(root); count++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(root, count);
                if (child is not null && child is TType castType)
                {
                    yield return castType;
                }

                foreach (TType childOfChild in FindVisualChildren<TType>(child))
                {
                    yield return childOfChild;
                }
            }
        }
    }

    public static DependencyObject FindChildByName(DependencyObject root, string name)
    {
        if (root == null)
        {
            return null;
        }

        int childrenCount = VisualTreeHelper.GetChildrenCount(root);
        for (int i = 0; i < childrenCount; i++)
        {
            DependencyObject obj = VisualTreeHelper.GetChild(root, i);
            // Names compare case-insensitively with invariant rules, and the first match in
            // depth-first order wins.
            if ((obj as FrameworkElement) is { } frameworkElement && string.Compare(frameworkElement.Name, name, true, CultureInfo.InvariantCulture) == 0)
            {
                return obj;
            }

            DependencyObject child = FindChildByName(obj, name);
            if (child != null)
            {
                return child;
            }
        }

        return null;
    }

    internal static TType FindVisualAncestor<TType>(DependencyObject depObj) where TType : DependencyObject
    {
        if (depObj != null)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(depObj);
            // Recurses up the parents, skipping depObj itself, and returns null once the top of
            // the tree is passed.
            return parent is TType ? parent as TType : FindVisualAncestor<TType>(parent);
        }
        return null;
    }

    public static TType FindVisualAncestorInclusive<TType>(DependencyObject obj) where TType : DependencyObject
    {
        // Unlike FindVisualAncestor, this returns obj itself when it already has the requested
        // type.
        var current = obj;
        while (current != null)
        {
            if (current is TType asTType)
            {
                return asTType;
            }
            current = VisualTreeHelper.GetParent(current);
        }
        return null;
    }

    public static TType FindVisualChild<TType>(DependencyObject obj) where TType : DependencyObject
    {
        if (obj != null)
        {
            var count = VisualTreeHelper.GetChildrenCount(obj);
            for (int index = 0; index < count; index++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, index);
                // Returns the first match in depth-first order, so a nested match under an earlier
                // child beats a later direct child.
                if ((child != null) && (child is TType castType))
                {
                    return castType;
                }

                TType child2 = FindVisualChild<TType>(child);
                if (child2 != null)
                {
                    return child2;
                }
            }
        }

        return null;
    }

    public static DependencyObject FindChildByUid(DependencyObject root, string uid)
    {
        if (root == null)
        {
            return null;
        }

        int childrenCount = VisualTreeHelper.GetChildrenCount(root);
        for (int i = 0; i < childrenCount; i++)
        {
            DependencyObject obj = VisualTreeHelper.GetChild(root, i);
            // Uid compares case-insensitively, as names do in FindChildByName.
            if ((obj as FrameworkElement) is { } frameworkElement && string.Compare(frameworkElement.Uid, uid, true, CultureInfo.InvariantCulture) == 0)
            {
                return obj;
            }

            DependencyObject child = FindChildByUid(obj, uid);
            if (child != null)
            {
                return child;
            }
        }

        return null;
    }

    public static DependencyObject FindParentByName(DependencyObject child, string name)
    {
        if (child == null)
        {
            return null;
        }

        // Starts from the parent, so child itself is never matched; the comparison is
        // case-insensitive and the walk ends with null at the root.
        DependencyObject parent = VisualTreeHelper.GetParent(child);
        if (parent == null)
        {
            return null;
        }

        if ((parent as FrameworkElement) is { } frameworkElement && string.Compare(frameworkElement.Name, name, true, CultureInfo.InvariantCulture) == 0)
        {
            return parent;
        }

        return FindParentByName(parent, name);
    }
}
