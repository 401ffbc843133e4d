using Microsoft.UI.Xaml;

namespace Talnozo.Contracts.Services;

/// <summary>
/// The app's theme, kept in the local settings and applied to the window's content
/// </summary>
public interface IThemeSelectorService
{
    ElementTheme Theme { get; }

    Task InitializeAsync();

    Task SetThemeAsync(ElementTheme theme);

    Task SetRequestedThemeAsync();
}
