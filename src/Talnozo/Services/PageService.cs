using Microsoft.UI.Xaml.Controls;

using Talnozo.Contracts.Services;
using Talnozo.ViewModels;
using Talnozo.Views;

namespace Talnozo.Services;

/// <summary>
/// The page of each page key: the full name of the page's view-model
/// </summary>
public class PageService : IPageService
{
    private readonly Dictionary<string, Type> _pages = new();

    public PageService()
    {
        // One line per page
        Configure<SettingsViewModel, SettingsPage>();
        Configure<PhotographerViewModel, PhotographerPage>();
        Configure<ProductViewModel, ProductPage>();
        Configure<SchoolViewModel, SchoolPage>();
        Configure<StatisticViewModel, StatisticPage>();
        Configure<ShootingViewModel, ShootingPage>();
        Configure<ShootingDetailViewModel, ShootingDetailPage>();
        Configure<OrderGroupViewModel, OrderGroupPage>();
        Configure<OrderGroupDetailsViewModel, OrderGroupDetailPage>();
    }

    public Type GetPageType(string key)
    {
        Type? pageType;
        lock (_pages)
        {
            if (!_pages.TryGetValue(key, out pageType))
            {
                throw new ArgumentException($"Page not found: {key}. Did you forget to call PageService.Configure?");
            }
        }

        return pageType;
    }

    private void Configure<VM, V>()
        where VM : class
        where V : Page
    {
        lock (_pages)
        {
            var key = typeof(VM).FullName!;
            if (_pages.ContainsKey(key))
            {
                throw new ArgumentException($"The key {key} is already configured in PageService");
            }

            var type = typeof(V);
            if (_pages.ContainsValue(type))
            {
                throw new ArgumentException($"This type is already configured with key {_pages.First(p => p.Value == type).Key}");
            }

            _pages.Add(key, type);
        }
    }
}
