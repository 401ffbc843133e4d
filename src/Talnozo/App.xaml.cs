/*
 * Starts the program. The constructor builds a generic host whose container holds the core and app
 * services as singletons and the pages and view-models as transient objects. It shares that
 * container with the toolkit's Ioc.Default and logs unhandled exceptions to a dated file.
 * OnLaunched sets the localized title, loads the theme, puts the shell in the window and opens the
 * settings page. Closing is cancelled first so the data service can decide the quit action, and
 * only then does a flag let the window close.
 */
using CommunityToolkit.Mvvm.DependencyInjection;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

using Talnozo.Contracts.Services;
using Talnozo.Core.Contracts.Services;
using Talnozo.Core.Services;
using Talnozo.Helpers;
using Talnozo.Services;
using Talnozo.ViewModels;
using Talnozo.Views;

using Windows.Storage;

namespace Talnozo;

/// <summary>
/// The program: the host that registers every service, view-model and page, and the main window showing the shell
/// </summary>
public partial class App : Application
{
    /// <summary>
    /// Set right before the window is closed from code, so the Closing handler stops cancelling and
    /// asking again.
    /// </summary>
    private bool _canClose;

    public IHost Host { get; }

    /// <summary>
    /// One window shared by the whole program, reachable from any code through App.MainWindow.
    /// </summary>
    public static MainWindow MainWindow { get; } = new();

    /// <summary>
    /// Resolves from the host container. An unregistered type throws ArgumentException instead of
    /// returning null, so a missing registration fails at its first use. This relies on
    /// Application.Current being this App.
    /// </summary>
    public static T GetService<T>()
        where T : class
    {
        if ((Current as App)!.Host.Services.GetService(typeof(T)) is not T service)
        {
            throw new ArgumentException($"{typeof(T)} needs to be registered in ConfigureServices within App.xaml.cs.");
        }

        return service;
    }

    public App()
    {
        InitializeComponent();

        // Sets the content root to the executable's folder, so relative host paths resolve there.
        Host = Microsoft.Extensions.Hosting.Host
            .CreateDefaultBuilder()
            .UseContentRoot(AppContext.BaseDirectory)
            .ConfigureLogging(logging =>
            {
                // Error log, opened from the settings page
                var logFile = Path.Combine(ApplicationData.Current.LocalCacheFolder.Path, "Talnozo-{Date}.log");
                // The {Date} token in the file name gives one log file per date in the local cache
                // folder.
                logging.AddFile(logFile);
            })
            .ConfigureServices((context, services) =>
            {
                // Core services
                services.AddSingleton<IDataService, DataService>();
                // Singletons: one instance for the program's lifetime, shared by every page and
                // view-model that asks for it.
                services.AddSingleton<IArchiveService, ArchiveService>();
                services.AddSingleton<IPhotoService, PhotoService>();
                services.AddSingleton<IShortUidService, ShortUidService>();
                services.AddSingleton<ITaskWatcherService, TaskWatcherService>();

                // App services
                services.AddSingleton<IDialogService, DialogService>();
                services.AddSingleton<ISettingsService, SettingsService>();
                services.AddSingleton<IThemeSelectorService, ThemeSelectorService>();
                services.AddSingleton<IPageService, PageService>();
                services.AddSingleton<INavigationService, NavigationService>();
                services.AddSingleton<INavigationViewService, NavigationViewService>();
                services.AddSingleton<IScannedCouponService, ScannedCouponService>();
                services.AddSingleton<ICouponService, CouponService>();
                services.AddSingleton<IInvoiceViewerService, InvoiceViewerService>();

                // Views and view-models
                services.AddTransient<ShellViewModel>();
                services.AddTransient<ShellPage>();
                services.AddTransient<SettingsViewModel>();
                services.AddTransient<PhotographerViewModel>();
                services.AddTransient<ProductViewModel>();
                services.AddTransient<SchoolViewModel>();
                services.AddTransient<StatisticViewModel>();
                services.AddTransient<ShootingViewModel>();
                services.AddTransient<ShootingDetailViewModel>();
                services.AddTransient<OrganizePhotoViewModel>();
                services.AddTransient<OrganizeStudentPhotoViewModel>();
                services.AddTransient<OrderGroupViewModel>();
                services.AddTransient<OrderGroupDetailsViewModel>();
            })
            .Build();

        // Lets code that uses the toolkit's Ioc.Default locator get the same registrations as
        // GetService.
        Ioc.Default.ConfigureServices(Host.Services);

        // The handler only logs. It leaves Handled unchanged, so the exception keeps its default
        // outcome.
        UnhandledException += App_UnhandledException;
    }

    private void App_UnhandledException(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
        GetService<ILogger<App>>().LogCritical(e.Exception, "Unhandled exception: {message}", e.Message);
    }

    protected override async void OnLaunched(LaunchActivatedEventArgs args)
    {
        base.OnLaunched(args);

        MainWindow.Title = "AppDisplayName".GetLocalized();
        // Subscribed before any page loads, so every close attempt passes through the quit check.
        MainWindow.AppWindow.Closing += MainWindow_Closing;

        var themeSelectorService = GetService<IThemeSelectorService>();
        // Reads the saved theme first. Applying it waits until the shell is the window content and
        // the window is active.
        await themeSelectorService.InitializeAsync();

        // The shell fills the window and opens on the settings, where the database is chosen
        MainWindow.Content = GetService<ShellPage>();
        // Navigation keys are view-model full type names. The settings view-model's key opens the
        // settings page.
        GetService<INavigationService>().NavigateTo(typeof(SettingsViewModel).FullName!);

        MainWindow.Activate();
        await themeSelectorService.SetRequestedThemeAsync();
    }

    private async void MainWindow_Closing(AppWindow sender, AppWindowClosingEventArgs args)
    {
        // Once the quit check has been passed, later close attempts go through without asking
        // again.
        if (_canClose)
        {
            return;
        }

        // Unsaved changes: save, don't save, or stay open
        args.Cancel = true;
        var dataService = GetService<IDataService>();
        // Cancel keeps the window open. SaveAndQuit closes only if the save reports success. Any
        // other result skips saving and closes.
        switch (await dataService.CheckAndAskQuitAction(true))
        {
            case QuitAction.Cancel:
                return;
            case QuitAction.SaveAndQuit:
                if (!await dataService.SaveDataAsync())
                {
                    return;
                }

                break;
        }

        // Set before Close, so a Closing raised by this call passes the check above.
        _canClose = true;
        MainWindow.Close();
    }
}
