/*
 * Delegate type for events that carry ClicUiEventArgs, following the usual sender-plus-arguments
 * pattern.
 */
namespace UIFrameworkServices
{
    public delegate void ClicUiDisplayEventHandler(object sender, ClicUiEventArgs e);
}
