using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Talnozo.Helpers;

public static class FrameExtensions
{
    /// <summary>
    /// The view-model of the page shown in the frame: its <c>ViewModel</c> property, else its DataContext
    /// </summary>
    public static object? GetPageViewModel(this Frame frame)
        => frame?.Content?.GetType().GetProperty("ViewModel")?.GetValue(frame.Content, null)
           ?? (frame?.Content as FrameworkElement)?.DataContext;
}
