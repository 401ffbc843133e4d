using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using Talnozo.Contracts.Services;
using Talnozo.Contracts.ViewModels;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.Contracts;

namespace Talnozo.ViewModels.Abstracts;

/// <summary>
/// List page whose items open their detail page (id 0 for a new item)
/// </summary>
public abstract class ListViewModelBase<TModel, TDetailViewModel> : ObservableRecipient, INavigationAware
    where TModel : class, IIdentified
    where TDetailViewModel : ViewModelBase<TModel>
{
    protected readonly ILogger _logger;
    protected readonly INavigationService _navigationService;
    protected readonly IDataService _dataService;

    private IRelayCommand _newItemCommand;
    private IAsyncRelayCommand _refreshCommand;

    public ListViewModelBase(ILogger logger, INavigationService navigationService, IDataService dataService)
    {
        _logger = logger;
        _navigationService = navigationService;
        _dataService = dataService;
    }

    public ObservableCollection<TDetailViewModel> Items { get; } = new();

    public IRelayCommand NewItemCommand => _newItemCommand ??= new RelayCommand(() => NavigateToDetail(0));

    public IAsyncRelayCommand RefreshCommand => _refreshCommand ??= new AsyncRelayCommand(LoadDataAsyncCore);

    protected abstract Task LoadDataAsync(TalnozoContext context);

    public void OnItemClick(TDetailViewModel item) => NavigateToDetail(item.Model.Id);

    public async void OnNavigatedTo(object parameter)
    {
        _dataService.StateChanged -= OnDataServiceStateChanged;
        _dataService.StateChanged += OnDataServiceStateChanged;
        await LoadDataAsyncCore();
    }

    public void OnNavigatedFrom() => _dataService.StateChanged -= OnDataServiceStateChanged;

    private async void OnDataServiceStateChanged(object? sender, EventArgs e) => await LoadDataAsyncCore();

    private void NavigateToDetail(int id) => _navigationService.NavigateTo(typeof(TDetailViewModel).FullName!, id);

    private async Task LoadDataAsyncCore()
    {
        if (!_dataService.IsReady) return;
        await LoadDataAsync(await _dataService.CreateDbContextAsync());
    }
}
