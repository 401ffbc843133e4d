using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Talnozo.Helpers;

/// <summary>
/// The page key (full name of the page's view-model) a shell menu item navigates to:
/// <c>helpers:NavHelper.NavigateTo="Talnozo.ViewModels.ShootingViewModel"</c>
/// </summary>
public class NavHelper
{
    public static string GetNavigateTo(NavigationViewItem item) => (string)item.GetValue(NavigateToProperty);

    public static void SetNavigateTo(NavigationViewItem item, string value) => item.SetValue(NavigateToProperty, value);

    public static readonly DependencyProperty NavigateToProperty =
        DependencyProperty.RegisterAttached("NavigateTo", typeof(string), typeof(NavHelper), new PropertyMetadata(null));
}
