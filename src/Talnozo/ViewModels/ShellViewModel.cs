/*
 * Backs the app shell: it tracks whether back navigation is possible and which navigation item
 * matches the current page, and it exposes background-task progress and data-service readiness.
 * The constructor subscribes to the navigation, data-service and task-watcher events. The handlers
 * re-raise property changes so bindings re-read values that are computed live from the services.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Talnozo.Contracts.Services;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using Talnozo.Views;
using Windows.ApplicationModel;

namespace Talnozo.ViewModels;

public class ShellViewModel : ObservableRecipient
{
    private readonly IDataService _dataService;
    private readonly ITaskWatcherService _taskWatcherService;
    private bool _isBackEnabled;

    private object? _selected;

    public ShellViewModel(INavigationService navigationService, INavigationViewService navigationViewService, ITaskWatcherService taskWatcherService,
                          IDataService dataService)
    {
        this.NavigationService = navigationService;
        this.NavigationService.Navigated += OnNavigated;
        this.NavigationViewService = navigationViewService;
        this._dataService = dataService;
        this._dataService.StateChanged += OnDataServiceReadyStateChanged;
        this._taskWatcherService = taskWatcherService;
        this._taskWatcherService.TaskCountChange += TaskWatcherService_TaskCountChange;
    }

    public string Version
    {
        get
        {
            var version = Package.Current.Id.Version;
            return $"v{version.Major}.{version.Minor}.{version.Build}";
        }
    }

    public string AppName => "AppDisplayName".GetLocalized();
    public INavigationService NavigationService { get; }

    public INavigationViewService NavigationViewService { get; }

    public bool IsBackEnabled
    {
        get => this._isBackEnabled;
        set => SetProperty(ref this._isBackEnabled, value);
    }

    public object? Selected
    {
        get => this._selected;
        set => SetProperty(ref this._selected, value);
    }

    /// <summary>
    /// Each of these reads its service on every get; the view sees new values only when the event
    /// handlers below raise change notifications.
    /// </summary>
    public int TasksProgression => this._taskWatcherService.Progression;
    public bool AreTasksRunning => this._taskWatcherService.IsRunning;
    public bool TasksAreIndeterminate => this._taskWatcherService.IsIndeterminate;
    public bool IsDataServiceReady => this._dataService.IsReady;

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        // Read after every navigation, since the back stack changes with each one.
        IsBackEnabled = NavigationService.CanGoBack;

        // The settings page maps to the dedicated settings item and returns early, skipping the
        // lookup by page type.
        if (e.SourcePageType == typeof(SettingsPage))
        {
            Selected = NavigationViewService.SettingsItem;
            return;
        }

        var selectedItem = NavigationViewService.GetSelectedItem(e.SourcePageType);
        // When no item matches the page type, the previous selection stays as it was.
        if (selectedItem != null)
        {
            Selected = selectedItem;
        }
    }

    private void OnDataServiceReadyStateChanged(object? sender, EventArgs e)
    {
        // Readiness is computed from the service, so only a notification makes the binding re-read
        // it.
        OnPropertyChanged(nameof(this.IsDataServiceReady));
    }

    private void TaskWatcherService_TaskCountChange(object sender, EventArgs e)
    {
        // One task count change can alter progress, running state and indeterminate mode together,
        // so all three are raised.
        OnPropertyChanged(nameof(this.TasksProgression));
        OnPropertyChanged(nameof(this.AreTasksRunning));
        OnPropertyChanged(nameof(this.TasksAreIndeterminate));
    }
}
