using Microsoft.UI.Xaml;

using Talnozo.Contracts.Services;
using Talnozo.Core.Contracts.Services;

namespace Talnozo.Services;

/// <summary>
/// The app's theme, kept in the local settings and applied to the window's content
/// </summary>
public class ThemeSelectorService : IThemeSelectorService
{
    private const string SettingsKey = "AppBackgroundRequestedTheme";

    private readonly ISettingsService _settingsService;

    public ElementTheme Theme { get; private set; } = ElementTheme.Default;

    public ThemeSelectorService(ISettingsService settingsService)
    {
        _settingsService = settingsService;
    }

    public Task InitializeAsync()
    {
        Theme = Enum.TryParse(_settingsService.GetLocal<string>(SettingsKey), out ElementTheme theme) ? theme : ElementTheme.Default;
        return Task.CompletedTask;
    }

    public async Task SetThemeAsync(ElementTheme theme)
    {
        Theme = theme;
        await SetRequestedThemeAsync();
        _settingsService.SetLocal(SettingsKey, theme.ToString());
    }

    public Task SetRequestedThemeAsync()
    {
        if (App.MainWindow.Content is FrameworkElement rootElement)
        {
            rootElement.RequestedTheme = Theme;
        }

        return Task.CompletedTask;
    }
}
