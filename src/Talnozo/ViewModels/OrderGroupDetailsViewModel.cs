/*
 * Core of the order-group detail view model: takes the services, creates an empty model and
 * watches Orders so that totals and state lists follow every change. LoadDataAsync loads or
 * creates the group and resolves its shooting, asking the user when there is none. It then runs,
 * in this order: bind orders, compute tally availability, move orphan coupons, refresh the
 * to-tally list, set the production folder and recompute filter states. The state color and state
 * text are derived from the model state for display.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.EntityFrameworkCore;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Talnozo.Contracts.Services;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SaleModel;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels.Abstracts;
using Talnozo.Views;
using System.Collections.Specialized;
using Windows.System;

namespace Talnozo.ViewModels;

public partial class OrderGroupDetailsViewModel : DetailViewModelBase<OrderGroup>
{
    #region Readonly Fields
    private readonly IScannedCouponService _scannedCouponService;
    private readonly IDialogService _dialogService;
    private readonly ITaskWatcherService _taskWatcherService;
    private readonly ISettingsService _settingsService;
    private readonly IInvoiceViewerService _invoiceViewerService;
    #endregion

    public OrderGroupDetailsViewModel(IDataService dataService, INavigationService navigationService, IScannedCouponService scannedCouponService, IDialogService dialogService, ITaskWatcherService taskWatcherService, ISettingsService settingsService, IInvoiceViewerService invoiceViewerService) : base(dataService, navigationService)
    {
        _scannedCouponService = scannedCouponService;
        _dialogService = dialogService;
        _taskWatcherService = taskWatcherService;
        _settingsService = settingsService;
        _invoiceViewerService = invoiceViewerService;
        // Model-backed properties have an instance to read before LoadDataAsync replaces it.
        Model = new();
        Orders.CollectionChanged += Orders_CollectionChanged;
    }

    #region Properties
    public OrderGroupState State => Model.State;

    /// <summary>
    /// A new brush is built on each read. An unmatched state uses black under the light theme and
    /// white otherwise.
    /// </summary>
    public SolidColorBrush StateColor => State switch
    {
        OrderGroupState.ToFilter => new(Colors.Red),
        OrderGroupState.ToPrint => new(Colors.Orange),
        OrderGroupState.ToCharge => new(Colors.Blue),
        OrderGroupState.Charged => new(Colors.Green),
        OrderGroupState.Paid => new(Colors.Gray),
        _ => (Ioc.Default.GetService<IThemeSelectorService>().Theme == ElementTheme.Light ? new(Colors.Black) : new(Colors.White)),
    };
    /// <summary>
    /// The first three states show how many orders are in that state, for example "3 " followed by
    /// the localized text. Charged and Paid show the invoice total including tax as currency.
    /// </summary>
    public string StateString => State switch
    {
        OrderGroupState.ToFilter => $"{Model.Orders.Where(o => o.State == OrderState.ToFilter).Count()} {"OrderGroup_ToFilter/Text".GetLocalized()}",
        OrderGroupState.ToPrint => $"{Model.Orders.Where(o => o.State == OrderState.ToPrint).Count()} {"OrderGroup_ToPrint/Text".GetLocalized()}",
        OrderGroupState.ToCharge => $"{Model.Orders.Where(o => o.State == OrderState.ToCharge).Count()} {"OrderGroup_ToCharge/Text".GetLocalized()}",
        OrderGroupState.Charged => $"{Model.Invoice.TotalAllTaxIncluded:C} {"OrderGroup_Charged/Text".GetLocalized()}",
        OrderGroupState.Paid => $"{Model.Invoice.TotalAllTaxIncluded:C} {"OrderGroup_Paid/Text".GetLocalized()}",
        _ => string.Empty,
    };

    public string Title => Model.NormedTitle;
    #endregion

    protected override async Task LoadDataAsync(int id, TalnozoContext context)
    {
        if (id > 0)
        {
            Model = await context.OrderGroups.Include(og => og.Shooting).Include(og => og.Invoice).ThenInclude(i => i.Items).FirstOrDefaultAsync(o => o.Id == id);
            // LoadAsync fills the group's orders, with their items and photo collections, into the
            // context, ordered by photo collection id.
            await context.Orders.Where(o => o.OrderGroup == Model).Include(o => o.OrderItems).Include(o => o.PhotoCollection).OrderBy(o => o.PhotoCollection.Id).LoadAsync();
        }
        else
        {
            Model = new();
            context.Add(Model);
        }

        // Without a shooting the view goes back to the order-group list and none of the steps
        // below run.
        if (!await LoadShootingDataAsync())
        {
            _navigationService.NavigateTo(typeof(OrderGroupViewModel).FullName, null, false);
            return;
        }
        Orders.ChangeCollection(Model.Orders);
        CurrentOrder = Orders.FirstOrDefault();
        // Must run before the next two calls, which return immediately when tallying is disabled.
        UpdateIsTallyEnable();
        await MoveOrphanCouponToTallyDirectory();
        await UpdateNewCouponsToTallyAsync();
        // Sets the production flags that UpdateOrdersFilteredState checks before it does anything.
        await UpdateOrderGroupProductionDirectoryAsync();
        UpdateOrdersFilteredState();
    }

    /// <summary>
    /// When the group has no shooting, the user chooses one of the shootings that have coupons to
    /// tally. No list or a cancelled dialog returns false. The shooting is then reloaded by id with
    /// its school type, products, groups, group and student photos and photographers, using a split
    /// query.
    /// </summary>
    private async Task<bool> LoadShootingDataAsync()
    {
        int shootingId;
        if (Shooting == null)
        {
            //Si l'order group n'est rattaché à aucun tournage
            var availableShootings = await _scannedCouponService.GetShootingToTally();
            //Aucun tournage sélectionné
            if (availableShootings == null) return false;

            var couponSelectionControl = new CouponGroupSelectionControl(new(availableShootings));
            var selectedShooting = await _dialogService.ContentDialogAsync
                (
                    "CouponGroup_ChooseTitle",
                    couponSelectionControl,
                    c => c.ViewModel.SelectedShooting,
                    true
                );

            if (selectedShooting == null)
            {
                return false;
            }

            shootingId = selectedShooting.Id;
        }
        else
        {
            shootingId = Shooting.Id;
        }
        Shooting = await (await _dataService.GetCurrentDbContextAsync())
            .Shootings
            .Where(s => s.Id == shootingId)
            .Include(s => s.School)
            .ThenInclude(s => s.Type)
            .Include(s => s.ProductOffers)
            .ThenInclude(po => po.Product)
            .Include(s => s.Groups)
            .ThenInclude(g => g.Photos)
            .Include(s => s.Groups)
            .ThenInclude(g => g.Students)
            .ThenInclude(g => g.Photos)
            .Include(s => s.Photographers)
            .AsSplitQuery()
            .FirstOrDefaultAsync();
        if (Shooting == null) return false;
        // An empty property name tells bindings that every property may have changed.
        OnPropertyChanged(string.Empty);
        return true;
    }

    /// <summary>
    /// Any add, remove or reset in Orders refreshes the totals and product quantities, then the
    /// state-dependent lists and flags.
    /// </summary>
    private void Orders_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(B2BTotal));
        OnPropertyChanged(nameof(B2CTotal));
        OnPropertyChanged(nameof(B2CTotal));
        OnPropertyChanged(nameof(ProductQuantities));
        OnStateChanged();
    }

    /// <summary>
    /// Rebuilds the three filtered lists from each order's current state, re-raises the group state
    /// flags and re-evaluates tally availability.
    /// </summary>
    private void OnStateChanged()
    {
        OrdersToFilter.Replace(Orders.Where(ovm => ovm.State == OrderState.ToFilter));
        OrdersToPrint.Replace(Orders.Where(ovm => ovm.State == OrderState.ToPrint));
        OrdersToCharge.Replace(Orders.Where(ovm => ovm.State == OrderState.ToCharge));

        OnPropertyChanged(nameof(State));
        OnPropertyChanged(nameof(IsChargeable));
        OnPropertyChanged(nameof(IsCharged));

        UpdateIsTallyEnable();
    }
}
