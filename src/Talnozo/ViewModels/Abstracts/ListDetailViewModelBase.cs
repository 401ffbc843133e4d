using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using Talnozo.Contracts.ViewModels;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.Contracts;

namespace Talnozo.ViewModels.Abstracts;

/// <summary>
/// Page listing items edited beside the list: create, save (then reload) and delete the selected item
/// </summary>
public abstract class ListDetailViewModelBase<T> : ObservableRecipient, INavigationAware where T : class, IIdentified
{
    protected readonly ILogger _logger;
    protected readonly IDataService _dataService;

    private TalnozoContext? _context;

    private IRelayCommand _createNewCommand;
    private IAsyncRelayCommand _saveCommand;
    private IAsyncRelayCommand _deleteCommand;

    public ListDetailViewModelBase(ILogger logger, IDataService dataService)
    {
        _logger = logger;
        _dataService = dataService;
    }

    public ObservableCollection<ListDetailItemViewModelBase<T>> Items { get; } = new();

    private ListDetailItemViewModelBase<T>? _selected;
    public ListDetailItemViewModelBase<T>? Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }

    public IRelayCommand CreateNewCommand => _createNewCommand ??= new RelayCommand(CreateNew);

    public IAsyncRelayCommand SaveCommand => _saveCommand ??= new AsyncRelayCommand(SaveAsync);

    public IAsyncRelayCommand DeleteCommand => _deleteCommand ??= new AsyncRelayCommand(DeleteAsync);

    protected abstract Task LoadDataAsync(TalnozoContext context);

    /// <summary>
    /// Adds a new item to the context and to <see cref="Items"/>; pages that create nothing keep this one
    /// </summary>
    protected virtual void CreateItem(TalnozoContext context) { }

    #region Navigation

    public async void OnNavigatedTo(object parameter)
    {
        _dataService.StateChanged -= OnDataServiceStateChanged;
        _dataService.StateChanged += OnDataServiceStateChanged;
        await LoadDataAsyncCore();
    }

    public void OnNavigatedFrom() => _dataService.StateChanged -= OnDataServiceStateChanged;

    private async void OnDataServiceStateChanged(object? sender, EventArgs e) => await LoadDataAsyncCore();

    #endregion

    private void CreateNew()
    {
        if (_context is not null)
        {
            CreateItem(_context);
        }
    }

    private async Task SaveAsync()
    {
        if (await _dataService.SaveDataAsync())
        {
            await LoadDataAsyncCore();
        }
    }

    private async Task DeleteAsync()
    {
        ListDetailItemViewModelBase<T>? item = Selected;
        if (item is not null && await _dataService.ConfirmAndRemoveItemAsync(item.Model))
        {
            Items.Remove(item);
        }
    }

    private async Task LoadDataAsyncCore()
    {
        if (!_dataService.IsReady) return;
        _context = await _dataService.CreateDbContextAsync();
        await LoadDataAsync(_context);
    }
}
