using Microsoft.UI.Xaml.Controls;

namespace Talnozo.Contracts.Services;

/// <summary>
/// The shell's NavigationView: menu items navigate to the page named by their <see cref="Helpers.NavHelper"/> key
/// </summary>
public interface INavigationViewService
{
    IList<object>? MenuItems { get; }

    object? SettingsItem { get; }

    void Initialize(NavigationView navigationView);

    void UnregisterEvents();

    NavigationViewItem? GetSelectedItem(Type pageType);
}
