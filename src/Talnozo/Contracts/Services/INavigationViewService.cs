using Microsoft.UI.Xaml.Controls;

namespace Talnozo.Contracts.Services;

/// <summary>
/// The shell's NavigationView: menu items navigate to the page named by their <see cref="Helpers.NavHelper"/> key
/// </summary>
public interface INavigationViewService
{
    object? SettingsItem { get; }

    void Initialize(NavigationView navigationView);

    NavigationViewItem? GetSelectedItem(Type pageType);
}
