/*
 * Drives one order group through tallying, production, billing and browsing of its orders. Scanned
 * coupons or hand-made orders wait in OrdersToTally until they are validated into Orders, which
 * starts each order as ToFilter. The production export copies photos into a pre-filter folder, and
 * an order becomes ToPrint once every one of its photos is found in the post-filter folder. The
 * print export copies each photo once per unit of quantity and then moves the printed orders to
 * ToCharge, and charging creates the invoice. The parts share Orders, the CurrentOrder and
 * CurrentOrderToTally selections, and the IsTallyEnable, IsProductionEnable and
 * IsProductionEnablePrint flags. UpdateOrderGroupProductionDirectoryAsync must set the production
 * directory before any export or filter-state method runs.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.EntityFrameworkCore;
using Microsoft.UI.Xaml.Controls;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SaleModel;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels.Abstracts;
using Talnozo.Views;
using System.Collections.ObjectModel;
using Windows.System;

namespace Talnozo.ViewModels;

public partial class OrderGroupDetailsViewModel
{
    /// <summary>
    /// Backing field for UpdateOrderFilterStateCommand, which is declared in the production part
    /// below.
    /// </summary>
    private IRelayCommand _updateOrderFilterStateCommand;
    private OrderViewModel _currentOrder;
    private IAsyncRelayCommand _updateCouponsToTallyCommand;
    private IAsyncRelayCommand _createOrderWithoutCouponCommand;
    private IAsyncRelayCommand _openTalliedFolderCommand;
    private IAsyncRelayCommand _openToTallyFolderCommand;

    /// <summary>
    /// Each command is built on first read through ??= and the same instance is returned after
    /// that.
    /// </summary>
    public IAsyncRelayCommand UpdateCouponsToTallyCommand => _updateCouponsToTallyCommand ??= new AsyncRelayCommand(UpdateNewCouponsToTallyAsync);
    public IAsyncRelayCommand CreateOrderWithoutCouponCommand => _createOrderWithoutCouponCommand ??= new AsyncRelayCommand(CreateOrderWithoutCouponAsync);
    public IAsyncRelayCommand OpenToTallyFolderCommand => _openToTallyFolderCommand ??= new AsyncRelayCommand(OpenToTallyFolder);
    public IAsyncRelayCommand OpenTalliedFolderCommand => _openTalliedFolderCommand ??= new AsyncRelayCommand(OpenTalliedFolder);
}

//Forecast
public partial class OrderGroupDetailsViewModel
{
    public DateTimeOffset? CreationDate
    {
        get => Model.CreationDate;
        // A null date is replaced by the current time, and only the date part of the value is
        // written to the model.
        set => SetModelProperty(Model.CreationDate, value != null ? value.Value : DateTimeOffset.Now, (m, v) => m.CreationDate = v.Date);
    }

    public Shooting Shooting
    {
        get => Model.Shooting;
        set
        {
            // Title is raised only when SetModelProperty reports that the shooting actually
            // changed.
            if (SetModelProperty(Model.Shooting, value, (m, v) => m.Shooting = v))
            {
                OnPropertyChanged(nameof(Title));
            }
        }
    }

    /// <summary>
    /// Orders wraps Model.Orders once LoadDataAsync calls ChangeCollection. The three lists below
    /// are views filtered by order state, and OnStateChanged rebuilds them.
    /// </summary>
    public ViewModelObservableCollectionDecorator<Order, OrderViewModel> Orders { get; } = new();
    public ObservableCollectionDecorator<OrderViewModel> OrdersToFilter { get; private set; } = new();
    public ObservableCollectionDecorator<OrderViewModel> OrdersToPrint { get; private set; } = new();
    public ObservableCollectionDecorator<OrderViewModel> OrdersToCharge { get; private set; } = new();

    /// <summary>
    /// Lists the visible files in the shooting's scanned-coupon folder and treats as orphans any
    /// file whose name no saved order references. If the user agrees, each orphan is moved back to
    /// the shooting's to-tally folder. For example, with a.jpg and b.jpg on disk and only a.jpg
    /// referenced, b.jpg is moved.
    /// </summary>
    private async Task MoveOrphanCouponToTallyDirectory()
    {
        if (!IsTallyEnable) return;

        var couponDirectory = new DirectoryInfo(Path.Combine(Shooting.RootDirectory.FullName, OrderGroup.ScanCouponDirectoryName));

        // A missing folder gives an empty list, so nothing is moved and no dialog is shown.
        List<FileInfo> orderCouponFiles = couponDirectory.Exists ?
            couponDirectory.GetFiles("*.*",
            new EnumerationOptions
            {
                AttributesToSkip = FileAttributes.System | FileAttributes.Hidden
            }).ToList()
            : new();
        var context = await _dataService.GetCurrentDbContextAsync();
        // Names are collected from every order group of the same shooting, not only this one, so a
        // coupon used by a sibling group is not treated as an orphan. Matching uses the bare file
        // name.
        var savedOrderCouponPaths = context.OrderGroups
            .Where(og => og.Shooting.Id == Shooting.Id)
            .SelectMany(og => og.Orders)
            .Where(o => !string.IsNullOrEmpty(o.CouponFileName))
            .Select(o => o.CouponFileName).ToHashSet();

        var orphanCouponFiles = orderCouponFiles.Where(file => !savedOrderCouponPaths.Contains(file.Name)).ToList();
        // The confirmation appears only when there is at least one orphan. With none, the ForEach
        // below runs over an empty list.
        if (orphanCouponFiles.Any())
        {
            if (await _dialogService.AskYesNoAsync("OrderGroup_Orders/Text", "OrderGroup_Orphan_ConfirmMoveBack", true) != DialogServiceResponse.Yes)
            {
                return;
            }
        }
        orphanCouponFiles.ForEach(file => _scannedCouponService.MoveCouponToShootingTallyDirectory(Shooting, new(file)));
    }

    /// <summary>
    /// Rebuilds the whole to-tally list from the orders the coupon service returns, then selects
    /// the first one.
    /// </summary>
    private async Task UpdateNewCouponsToTallyAsync()
    {
        if (!IsTallyEnable) return;
        //Récupérer ancienne génération
        IEnumerable<Order> orderWithCoupons = await _scannedCouponService.GetOrdersToTally(Model);
        DirectoryInfo toTallyDirectory = _scannedCouponService.GetShootingToTallyDirectory(Shooting);
        // Each view model gets the to-tally folder so that ValidCurrentOrderToTally can find its
        // coupon file there later.
        IEnumerable<OrderViewModel> result = orderWithCoupons.Select(o => new OrderViewModel(o) { ToTallyDirectory = toTallyDirectory });
        //Mettre à jour
        OrdersToTally.Replace(result);
        //Actualiser le panel de validation par coupon et afficher le premier coupon
        FirstCoupon();
    }

    /// <summary>
    /// With no order being tallied this opens the global scan folder. Otherwise it opens the
    /// shooting's to-tally folder, or does nothing if the service returns no folder.
    /// </summary>
    private async Task OpenToTallyFolder()
    {
        if (CurrentOrderToTally == null)
        {
            _ = await Launcher.LaunchFolderPathAsync(_scannedCouponService.ScanDirectory.FullName);
            return;
        }
        var toTallyDirectory = _scannedCouponService.GetShootingToTallyDirectory(Shooting);
        if (toTallyDirectory != null)
        {
            _ = await Launcher.LaunchFolderPathAsync(toTallyDirectory.FullName);
            return;
        }
    }

    /// <summary>
    /// Opens the shooting's tallied-coupon folder, but only when the group has at least one order.
    /// </summary>
    private async Task OpenTalliedFolder()
    {
        if (Orders.Any())
        {
            _ = await Launcher.LaunchFolderPathAsync(Path.Combine(Shooting.RootDirectory.FullName, OrderGroup.ScanCouponDirectoryName));
            return;
        }
    }
}

//Facturation
public partial class OrderGroupDetailsViewModel
{
    private IAsyncRelayCommand _chargeCommand;
    private IAsyncRelayCommand<WebView2> _previewInvoiceCommand;
    private IAsyncRelayCommand<WebView2> _exportPDFInvoiceCommand;

    /// <summary>
    /// Both totals are formatted as currency for the current culture.
    /// </summary>
    public string B2BTotal => Model.B2BTotal.ToString("C");
    public string B2CTotal => Model.B2CTotal.ToString("C");
    public Invoice Invoice
    {
        get => Model.Invoice;
        set => SetModelProperty(Model.Invoice, value, (m, v) => m.Invoice = v);
    }

    public DateTimeOffset? PaymentDate
    {
        // Null when there is no invoice or no payment date.
        get => Invoice?.PaymentDate == null ? default : new DateTimeOffset(Invoice.PaymentDate.Value);
        set
        {
            // The setter stores only the date part, or null. OnStateChanged then re-raises State,
            // IsChargeable and IsCharged and rebuilds the filtered lists.
            if (SetModelProperty<DateTimeOffset?>(Invoice?.PaymentDate == null ? default : new DateTimeOffset(Invoice.PaymentDate.Value), value, (m, v) => m.Invoice.PaymentDate = v.HasValue ? v.Value.Date : null))
            {
                OnStateChanged();
            }
        }
    }

    public bool IsChargeable => State == OrderGroupState.ToCharge;
    /// <summary>
    /// Paid counts as charged too.
    /// </summary>
    public bool IsCharged => State == OrderGroupState.Charged || State == OrderGroupState.Paid;

    /// <summary>
    /// Turns each key/value entry of the model's product quantities into a ProductQuantity row.
    /// </summary>
    public IEnumerable<ProductQuantity> ProductQuantities => Model.ProductQuantities.Select(entry => new ProductQuantity(entry.Key, entry.Value));

    public IAsyncRelayCommand ChargeCommand => _chargeCommand ??= new AsyncRelayCommand(ChargeAsync);
    public IAsyncRelayCommand<WebView2> PreviewInvoiceCommand => _previewInvoiceCommand ??= new AsyncRelayCommand<WebView2>(PreviewInvoice);
    public IAsyncRelayCommand<WebView2> ExportPDFInvoiceCommand => _exportPDFInvoiceCommand ??= new AsyncRelayCommand<WebView2>(ExportPDFInvoice);

    /// <summary>
    /// Works only in the ToCharge state and after confirmation. It builds the invoice from the
    /// model and then republishes the state-dependent properties.
    /// </summary>
    private async Task ChargeAsync()
    {
        if (State != OrderGroupState.ToCharge)
        {
            return;
        }
        if (await _dialogService.AskYesNoAsync("Order_Panel_Invoice/Header", "OrderGroup_Charge_Confirm", true) != DialogServiceResponse.Yes)
        {
            return;
        }
        Model.Invoice = new Invoice(Model);
        OnStateChanged();
    }

    /// <summary>
    /// Does nothing without an invoice. The WebView2 that renders it comes in as the command
    /// parameter.
    /// </summary>
    private async Task PreviewInvoice(WebView2 webview)
    {
        if (Invoice == null) return;
        await _invoiceViewerService.Preview(webview, Invoice);
    }

    private async Task ExportPDFInvoice(WebView2 webview)
    {
        if (Invoice == null) return;
        await _invoiceViewerService.GeneratePdf(webview, Invoice);
    }
}

//Production
public partial class OrderGroupDetailsViewModel
{
    private IAsyncRelayCommand _exportPreFilterFolderCommand;
    private IAsyncRelayCommand _exportPrintFolderCommand;
    private IAsyncRelayCommand _exportTallySheetCommand;
    private IAsyncRelayCommand _openOrderGroupProductionDirectoryCommand;
    /// <summary>
    /// Set by UpdateOrderGroupProductionDirectoryAsync. It is null when no production path is
    /// configured.
    /// </summary>
    private DirectoryInfo _orderGroupProductionDirectory;

    public IAsyncRelayCommand ExportPreFilterFolderCommand => _exportPreFilterFolderCommand ??= new AsyncRelayCommand(ExportPreFilterFolder);
    public IAsyncRelayCommand ExportPrintFolderCommand => _exportPrintFolderCommand ??= new AsyncRelayCommand(ExportPrintFolder);
    public IAsyncRelayCommand ExportTallySheetCommand => _exportTallySheetCommand ??= new AsyncRelayCommand(ExportGlobalTallySheet);
    public IAsyncRelayCommand OpenOrderGroupProductionDirectoryCommand => _openOrderGroupProductionDirectoryCommand ??= new AsyncRelayCommand(OpenOrderGroupProductionDirectory);
    public IRelayCommand UpdateOrderFilterStateCommand => _updateOrderFilterStateCommand ??= new RelayCommand(UpdateOrdersFilteredState);
    /// <summary>
    /// True once a production root path is configured. IsProductionEnablePrint also requires the
    /// post-filter subfolder to exist.
    /// </summary>
    public bool IsProductionEnable
    {
        get => _isProductionEnable;
        set => SetProperty(ref _isProductionEnable, value);
    }
    private bool _isProductionEnable;

    public bool IsProductionEnablePrint
    {
        get => _isProductionEnablePrint;
        set => SetProperty(ref _isProductionEnablePrint, value);
    }
    private bool _isProductionEnablePrint;

    public DirectoryInfo OrderGroupProductionDirectory
    {
        get => _orderGroupProductionDirectory;
        set => SetProperty(ref _orderGroupProductionDirectory, value);
    }
    /// <summary>
    /// Creates the pre-filter and post-filter subfolders and refreshes the directory and flags,
    /// which enables printing now that the post-filter folder exists. It copies every photo of each
    /// ToFilter order into a black-and-white or colour subfolder under its pre-filter file name and
    /// writes Notes.txt. It waits for all copies, opens the folder and recomputes order states. Any
    /// exception is shown in a dialog.
    /// </summary>
    private async Task ExportPreFilterFolder()
    {
        try
        {
            if (!IsProductionEnable) return;

            DirectoryInfo preFilterDirectory = OrderGroupProductionDirectory.CreateSubdirectory(OrderGroup.ProductionPreFilterFolderName);
            _ = OrderGroupProductionDirectory.CreateSubdirectory(OrderGroup.ProductionPostFilterFolderName);
            await UpdateOrderGroupProductionDirectoryAsync();
            //Log text
            FileInfo file = new(Path.Combine(preFilterDirectory.FullName, "Notes.txt"));

            // FileMode.Create truncates an earlier Notes.txt, so each export rewrites the notes
            // from scratch. FileShare.Read lets other programs read the file while it is being
            // written.
            using var textStream = file.Open(FileMode.Create, FileAccess.Write, FileShare.Read);
            using var logWriter = new StreamWriter(textStream);
            HashSet<string> processedFile = new();

            List<Task> tasks = new();
            //Export de toutes les photos
            foreach (var ordervm in OrdersToFilter)
            {
                foreach (var orderItem in ordervm.Model.OrderItems)
                {
                    DirectoryInfo bwDirectory = preFilterDirectory.CreateSubdirectory(orderItem.Photo.IsBlackAndWrite ? "Noir & Blanc" : "Couleur");
                    var photoExportPath = Path.Combine(bwDirectory.FullName, orderItem.PrefilterFileName);
                    // The same destination path is copied only once. For example, two orders that
                    // both contain colour photo 12.jpg produce a single copy.
                    if (processedFile.Contains(photoExportPath)) continue;
                    processedFile.Add(photoExportPath);
                    // Copies run in the background with overwrite on and are registered with the
                    // task watcher. A re-export replaces the earlier files.
                    var task = Task.Run(() => orderItem.Photo.File.CopyTo(photoExportPath, true));
                    tasks.Add(task);
                    _taskWatcherService.Add(task);
                }
                // Only orders that have a note or at least one specific item are written to
                // Notes.txt. This happens while the copies are still running.
                if (!string.IsNullOrEmpty(ordervm.Note) || ordervm.Model.OrderItems.Any(oi => oi.IsSpecific))
                {
                    await LogOrderNote(logWriter, ordervm.Model);
                }
            }

            // Awaiting each copy lets the first failure reach the catch block before the folder is
            // opened.
            foreach (var task in tasks) await task;
            _ = await Launcher.LaunchFolderPathAsync(preFilterDirectory.FullName);
            // Orders whose photos are missing from the post-filter folder are set back to ToFilter
            // here.
            UpdateOrdersFilteredState();
        }
        catch (Exception ex)
        {
            await _dialogService.InformAsync("Export Failed", ex.Message, false);
        }
    }

    /// <summary>
    /// Writes one note block: a separator, a "REF BON" line with the photo names joined by " | ",
    /// the note, an optional list of the file names of specific items, a closing separator and two
    /// blank lines. For example, group photos G1 and student photos S1 and S2 give "REF BON : G1 |
    /// S1 | S2".
    /// </summary>
    private static async Task LogOrderNote(StreamWriter logWriter, Order order)
    {
        await logWriter.WriteLineAsync("==========================================================");
        var orderPhotos = order.PhotoCollection.Photos.Select(p => p.NameWithoutExtension).ToList();
        if (order.IsStudent)
        {
            // For a student order, the photos of the student's group come before the student's own
            // photos.
            orderPhotos = (order.PhotoCollection as Student).Group.Photos.Select(p => p.NameWithoutExtension)
                .Concat(orderPhotos).ToList();
        }
        string reference = string.Join(" | ", orderPhotos);
        await logWriter.WriteLineAsync("REF BON : " + reference);
        await logWriter.WriteLineAsync("==========================================================");
        await logWriter.WriteLineAsync($"Note : {order.Note}");
        var customPhotos = order.OrderItems.Where(oi => oi.IsSpecific).Select(oi => oi.PrefilterFileName).ToList();
        if (customPhotos.Any())
        {
            var customPhotoListString = string.Join(", ", customPhotos);
            await logWriter.WriteLineAsync("----------------------------------------------------------");
            await logWriter.WriteLineAsync($"Fichier(s) : {customPhotoListString}");
        }
        await logWriter.WriteLineAsync("==========================================================");
        await logWriter.WriteLineAsync(string.Empty);
        await logWriter.WriteLineAsync(string.Empty);
    }

    /// <summary>
    /// Recomputes filter states, writes a tally CSV of the ToPrint orders into the print folder,
    /// and copies each item's post-filter file once per unit of quantity into the product's export
    /// subfolder. Only after every order's copies have finished are those orders set to ToCharge. A
    /// failure shows a dialog and changes no state.
    /// </summary>
    private async Task ExportPrintFolder()
    {
        if (!IsProductionEnablePrint) return;
        try
        {
            // Runs first so that OrdersToPrint reflects what is in the post-filter folder right
            // now.
            UpdateOrdersFilteredState();

            var postFilterPath = Path.Combine(OrderGroupProductionDirectory.FullName, OrderGroup.ProductionPostFilterFolderName);
            DirectoryInfo postFilterDirectory = new(postFilterPath);
            DirectoryInfo printDirectory = OrderGroupProductionDirectory.CreateSubdirectory(OrderGroup.ProductionPrintFolderName);


            //Export de toutes les photos
            List<FileInfo> postFilterFiles = postFilterDirectory.GetFiles("*.*",
                new EnumerationOptions { AttributesToSkip = FileAttributes.System | FileAttributes.Hidden }).ToList();
            List<Task<OrderViewModel>> taskGroups = new();

            var toPrintExportPath = Path.Combine(printDirectory.FullName, "pointage.csv");
            // The CSV is written before the copies start, while these orders are still ToPrint.
            await ExportTallySheet(OrderState.ToPrint, toPrintExportPath);

            //Pour chaque OrderViewModel
            foreach (var orderVm in OrdersToPrint)
            {
                List<Task> orderTasks = new();
                //Pour chaque OrderItem
                foreach (var orderItem in orderVm.Model.OrderItems)
                {
                    //Récupérer le fichier
                    var postFilterFile = postFilterFiles.FirstOrDefault(f => f.Name.ToLower() == orderItem.PrefilterFileName.ToLower());

                    DirectoryInfo productDirectory = printDirectory.CreateSubdirectory(orderItem.Product.ExportRelativePath);


                    for (int i = 0; i < orderItem.Quantity; i++)
                    {
                        // The name is built from the photo name, the order id and a 1-based copy
                        // number. For example, 12.jpg in order 7 with quantity 2 gives 12-7-1.jpg
                        // and 12-7-2.jpg.
                        var copyPhotoPath = Path.Combine(productDirectory.FullName, $@"{Path.GetFileNameWithoutExtension(postFilterFile.Name)}-{orderVm.Model.Id}-{i + 1}{postFilterFile.Extension}");
                        var task = Task.Run(() => postFilterFile.CopyTo(copyPhotoPath, true));
                        _taskWatcherService.Add(task);
                        orderTasks.Add(task);
                    }
                }
                // Each group waits for its own order's copies and then yields that order, so the
                // state change below can be applied per order.
                var taskGroup = Task.Run(async () =>
                {
                    await Task.WhenAll(orderTasks);
                    return orderVm;
                });
                taskGroups.Add(taskGroup);
            }
            // The trailing ToList forces the Select, which sets each finished order to ToCharge.
            _ = (await Task.WhenAll(taskGroups)).ToList().Select(ovm =>
            {
                ovm.State = OrderState.ToCharge;
                return ovm;
            }).ToList();

            OnStateChanged();
        }
        catch (Exception ex)
        {
            await _dialogService.InformAsync("OrderGroup_Folder/Text", ex.Message, true);
        }
    }

    /// <summary>
    /// The group-wide sheet lists the ToCharge orders and is written at the root of the production
    /// folder.
    /// </summary>
    private async Task ExportGlobalTallySheet()
    {
        var tallySheetPath = Path.Combine(OrderGroupProductionDirectory.FullName, "pointage.csv");
        await ExportTallySheet(OrderState.ToCharge, tallySheetPath);
    }

    /// <summary>
    /// WriteAllTextAsync replaces any existing file at that path.
    /// </summary>
    private async Task ExportTallySheet(OrderState state, string filePath)
    {
        string csvFileContent = Model.ExportCsv(state);
        await File.WriteAllTextAsync(filePath, csvFileContent);
    }

    private async Task OpenOrderGroupProductionDirectory()
    {
        if (!IsProductionEnable) return;
        _ = await Launcher.LaunchFolderPathAsync(OrderGroupProductionDirectory.FullName);
    }

    /// <summary>
    /// Works only when the post-filter folder exists. Each ToPrint or ToFilter order becomes
    /// ToPrint only if the pre-filter name of every item is among the post-filter file names,
    /// compared case-insensitively. An order with no items counts as filtered, and ToCharge orders
    /// are left alone. For example, items a.jpg and b.jpg with only A.JPG present give ToFilter.
    /// </summary>
    private void UpdateOrdersFilteredState()
    {
        if (!IsProductionEnablePrint) return;
        var postFilterPath = Path.Combine(OrderGroupProductionDirectory.FullName, OrderGroup.ProductionPostFilterFolderName);
        DirectoryInfo postFilterDirectory = new(postFilterPath);
        if (!postFilterDirectory.Exists) return;
        FileInfo[] postFilterFiles = postFilterDirectory.GetFiles("*.*", new EnumerationOptions
        { AttributesToSkip = FileAttributes.System | FileAttributes.Hidden });
        var postFilterFileNames = postFilterFiles.Select(f => f.Name.ToLower()).ToHashSet();
        //Pour chaque order regarder la liste des photos
        var unfilteredOrders = Orders.Where(ovm => ovm.State == OrderState.ToPrint || ovm.State == OrderState.ToFilter);
        foreach (var o in unfilteredOrders)
        {
            var isOrderFiltered = true;
            foreach (var oi in o.Model.OrderItems)
            {
                var isFiltered = postFilterFileNames.Contains(oi.PrefilterFileName.ToLower());
                isOrderFiltered &= isFiltered;
            }
            
            o.State = isOrderFiltered ? OrderState.ToPrint : OrderState.ToFilter;
        }
        OnStateChanged();
    }

    /// <summary>
    /// Reads the local ProductionPath setting. If it is empty, the user is told, and the directory
    /// and both flags are cleared. Otherwise the directory becomes the path combined with the
    /// group's normed title, which is not created here. Printing is enabled only if that
    /// directory's post-filter subfolder already exists.
    /// </summary>
    private async Task UpdateOrderGroupProductionDirectoryAsync()
    {
        var rootPath = _settingsService.GetLocal<string>("ProductionPath");
        if (string.IsNullOrEmpty(rootPath))
        {
            await _dialogService.InformAsync("Order_Panel_Production/Header", "OrderGroup_ProductionFolder_NotSet", true);
            OrderGroupProductionDirectory = null;
            IsProductionEnable = IsProductionEnablePrint = false;
            return;
        }

        OrderGroupProductionDirectory = new(Path.Combine(rootPath, Model.NormedTitle));
        IsProductionEnable = true;
        DirectoryInfo postFilterDirectory = new(Path.Combine(OrderGroupProductionDirectory.FullName, OrderGroup.ProductionPostFilterFolderName));

        IsProductionEnablePrint = postFilterDirectory.Exists;
    }
}

//Orders
public partial class OrderGroupDetailsViewModel
{
    private IRelayCommand<string> _searchOrderCommand;
    private IRelayCommand _nextOrderCommand;
    private IRelayCommand _prevOrderCommand;
    private IAsyncRelayCommand _removeOrderCommand;

    public IRelayCommand<string> SearchOrderCommand => _searchOrderCommand ??= new RelayCommand<string>(SearchOrder);
    public IRelayCommand NextOrderCommand => _nextOrderCommand ??= new RelayCommand(NextOrder);
    public IRelayCommand PrevOrderCommand => _prevOrderCommand ??= new RelayCommand(PreviousOrder);
    public IAsyncRelayCommand RemoveOrderCommand => _removeOrderCommand ??= new AsyncRelayCommand(RemoveOrderAsync);
    /// <summary>
    /// Changing the selection also re-raises the 1-based index and HasCurrentOrder.
    /// </summary>
    public OrderViewModel CurrentOrder
    {
        get => _currentOrder;
        set
        {
            if (SetProperty(ref _currentOrder, value))
            {
                OnPropertyChanged(nameof(OrderStartOneIndex));
                OnPropertyChanged(nameof(HasCurrentOrder));
            }
        }
    }

    public bool HasCurrentOrder => CurrentOrder != null;

    /// <summary>
    /// A 1-based position for display, for example 3 for the third order. It is 0 when nothing is
    /// selected or the order is not found, because IndexOf returns -1.
    /// </summary>
    public int OrderStartOneIndex => CurrentOrder != null ? Orders.IndexOf(CurrentOrder) + 1 : 0;

    /// <summary>
    /// Wraps from the last order to the first. When the current order is null or not in the list,
    /// IndexOf gives -1 and the first order is selected.
    /// </summary>
    private void NextOrder()
    {
        if (Orders.Count == 0)
        {
            CurrentOrder = null;
            return;
        }
        var currentIndex = Orders.IndexOf(CurrentOrder);
        var nextIndex = currentIndex + 1 == Orders.Count ? 0 : currentIndex + 1;
        CurrentOrder = Orders[nextIndex];
    }

    /// <summary>
    /// Wraps from the first order to the last. An order that is not found (-1) also selects the
    /// last one.
    /// </summary>
    private void PreviousOrder()
    {
        if (Orders.Count == 0)
        {
            CurrentOrder = null;
            return;
        }
        var currentIndex = Orders.IndexOf(CurrentOrder);
        var previousIndex = currentIndex > 0 ? currentIndex - 1 : Orders.Count - 1;
        CurrentOrder = Orders[previousIndex];
    }

    /// <summary>
    /// Requires tallying to be enabled, which rules out Charged and Paid groups, and an order to be
    /// selected. After confirmation, the order's coupon goes back to the to-tally folder so it can
    /// be tallied again. The order is then removed from the data service and from Orders, which
    /// updates totals and state, and the change is saved.
    /// </summary>
    private async Task RemoveOrderAsync()
    {
        if (!IsTallyEnable || CurrentOrder == null)
        {
            return;
        }

        if (await _dialogService.AskYesNoAsync("Order_Delete_Title", "Order_Delete_Message", true) != DialogServiceResponse.Yes)
        {
            return;
        }

        var vmOrder = CurrentOrder;
        if (!string.IsNullOrEmpty(vmOrder.CouponFileName))
        {
            CouponScan coupon = new(new FileInfo(Path.Combine(Shooting.RootDirectory.FullName, OrderGroup.ScanCouponDirectoryName, vmOrder.CouponFileName)));
            _scannedCouponService.MoveCouponToShootingTallyDirectory(Shooting, coupon);
        }
        _dataService.RemoveItem(vmOrder.Model);
        Orders.Remove(vmOrder);
        await _dataService.SaveDataAsync();
        // The removed order is no longer in Orders, so NextOrder selects the first remaining
        // order, or null if none remain.
        NextOrder();
    }

    /// <summary>
    /// Selects the first order whose photo collection has a photo name equal to the reference,
    /// ignoring case and leading zeros on both sides. When nothing matches, the current selection
    /// is kept.
    /// </summary>
    private void SearchOrder(string reference)
    {
        if (string.IsNullOrEmpty(reference)) return;
        // For example, "0042A" becomes "42a" and matches a photo named 42A. A reference made only
        // of zeros becomes empty.
        var cleanReference = reference.ToLower().TrimStart('0');
        var searchOrder = Orders.FirstOrDefault(ovm => ovm.PhotoCollection.Photos
        .Select(p => p.NameWithoutExtension.ToLower().TrimStart('0')).Contains(cleanReference));
        if (searchOrder == null)
        {
            return;
        }

        CurrentOrder = searchOrder;
    }
}

public partial class OrderGroupDetailsViewModel
{
    private IAsyncRelayCommand _deleteCurrentOrderToTallyCommand;
    private IAsyncRelayCommand _changeOrderPhotoCollectionCommand;
    private IAsyncRelayCommand _validOrderCommand;
    private IRelayCommand<int> _decrementOrderItemQuantityCommand;
    private IRelayCommand<int> _incrementOrderItemQuantityCommand;
    private IRelayCommand<int> _switchSpecificCommand;
    private bool _isTallyEnable;
    private OrderViewModel _currentOrderToTally;

    /// <summary>
    /// Orders built from scanned coupons or created by hand that are not yet part of the group.
    /// ValidCurrentOrderToTally moves them into Orders.
    /// </summary>
    public ObservableCollection<OrderViewModel> OrdersToTally { get; } = new();

    public IAsyncRelayCommand DeleteCurrentOrderToTallyCommand => _deleteCurrentOrderToTallyCommand ??= new AsyncRelayCommand(DeleteCurrentOrderToTally);
    public IAsyncRelayCommand ChangeOrderPhotoCollectionCommand => _changeOrderPhotoCollectionCommand ??= new AsyncRelayCommand(ChangeOrderPhotoCollection);
    public IAsyncRelayCommand ValidOrderCommand => _validOrderCommand ??= new AsyncRelayCommand(ValidCurrentOrderToTally);
    public IRelayCommand<int> DecrementOrderItemQuantityCommand => _decrementOrderItemQuantityCommand ??= new RelayCommand<int>(DecrementOrderItemQuantity);
    public IRelayCommand<int> IncrementOrderItemQuantityCommand => _incrementOrderItemQuantityCommand ??= new RelayCommand<int>(IncrementOrderItemQuantity);
    public IRelayCommand<int> SwitchSpecificCommand => _switchSpecificCommand ??= new RelayCommand<int>(SwitchSpecific);
    public bool IsTallyEnable
    {
        get => _isTallyEnable;
        set => SetProperty(ref _isTallyEnable, value);
    }

    /// <summary>
    /// Calculated on each read, so it is raised by hand after quantity changes, photo collection
    /// changes and selection changes.
    /// </summary>
    public bool IsTallyValidable => IsTallyEnable && CurrentOrderToTally?.PhotoCollection != null && CurrentOrderToTally.GrandTotal > 0;

    public OrderViewModel CurrentOrderToTally
    {
        get => _currentOrderToTally;
        set
        {
            if (SetProperty(ref _currentOrderToTally, value))
            {
                OnPropertyChanged(nameof(HasCurrentOrderToTally));
            }
        }
    }
    public bool HasCurrentOrderToTally => CurrentOrderToTally != null;

    /// <summary>
    /// The group-photo selection takes priority over the photo-collection selection.
    /// </summary>
    public OrderItemByProductGroupViewModel SelectedOrderItemGroup => _selectedOrderItemGroup_Group ?? _selectedOrderItemGroup_PhotoCollection;

    public OrderItemByProductGroupViewModel SelectedOrderItemGroup_Group
    {
        get => _selectedOrderItemGroup_Group;
        set
        {
            // Setting a non-null value clears the other selection, so at most one stays set.
            // Setting it to null leaves the other untouched, which also ends the mutual calls.
            if (SetProperty(ref _selectedOrderItemGroup_Group, value) && value is not null)
            {
                SelectedOrderItemGroup_PhotoCollection = null;
            }
        }
    }
    public OrderItemByProductGroupViewModel SelectedOrderItemGroup_PhotoCollection
    {
        get => _selectedOrderItemGroup_PhotoCollection;
        set
        {
            if (SetProperty(ref _selectedOrderItemGroup_PhotoCollection, value) && value is not null)
            {
                SelectedOrderItemGroup_Group = null;
            }
        }
    }

    private OrderItemByProductGroupViewModel _selectedOrderItemGroup_Group;
    private OrderItemByProductGroupViewModel _selectedOrderItemGroup_PhotoCollection;

    /// <summary>
    /// The index is 0-based and comes from the command parameter. An index past the end shows a
    /// message with the 1-based number. Otherwise the quantity changes by toAdd and the order's
    /// subtotals and validability are refreshed.
    /// </summary>
    private void ChangeOrderItemQuantity(int index, int toAdd)
    {
        if (SelectedOrderItemGroup is null) return;

        if (SelectedOrderItemGroup.OrderItems.Count - 1 < index)
        {
            // The dialog is not awaited, so the method stays synchronous.
            _ = _dialogService.InformAsync("No photo at this index", $"There is no photo {index + 1}", false);
            return;
        }

        SelectedOrderItemGroup.OrderItems[index].Quantity += toAdd;
        CurrentOrderToTally.UpdateSubTotals();
        OnPropertyChanged(nameof(IsTallyValidable));
    }

    private void DecrementOrderItemQuantity(int index) => ChangeOrderItemQuantity(index, -1);

    private void IncrementOrderItemQuantity(int index) => ChangeOrderItemQuantity(index, 1);

    /// <summary>
    /// Selects the first order waiting to be tallied, or null when the list is empty.
    /// </summary>
    private void FirstCoupon()
    {
        CurrentOrderToTally = OrdersToTally.FirstOrDefault();
        OnPropertyChanged(nameof(IsTallyValidable));
    }

    /// <summary>
    /// Lets the user pick another photo collection for the order being tallied. Cancelling leaves
    /// everything unchanged. The coupon, or an empty CouponScan when the order has no coupon file,
    /// takes the chosen collection's id and type before its file is updated from those properties.
    /// </summary>
    private async Task ChangeOrderPhotoCollection()
    {
        //retourner si pas order
        if (CurrentOrderToTally == null) return;

        var couponFile = string.IsNullOrEmpty(CurrentOrderToTally.Model.CouponFileName) ? null
            : new FileInfo(Path.Combine(_scannedCouponService.GetShootingToTallyDirectory(Shooting).FullName, CurrentOrderToTally.Model.CouponFileName));
        CouponScan coupon = new(couponFile);

        var content = new OrderWithoutCouponControl(new OrderWithoutCouponViewModel(Shooting, _dataService));

        var resultStudent = await _dialogService.ContentDialogAsync
            (
                "OrderGroup_Orders/Text",
                content,
                c => c.ViewModel.FoundPhotoCollection,
                true
            );
        //Invalider si l'utilisateur abandonne
        if (resultStudent == null) return;
        coupon.Id = resultStudent.Id;
        coupon.Type = resultStudent.GetType();
        //On met à jour le code barre pour affecter la nouvelle listes de photos à la commande
        coupon.ChangeFileFromProperties(false);

        CurrentOrderToTally.PhotoCollection = resultStudent;
        // Read back from the coupon, because ChangeFileFromProperties may have changed its file.
        // It is null when there is no file.
        CurrentOrderToTally.CouponFileName = coupon.File?.Name;

        OnPropertyChanged(nameof(IsTallyValidable));
    }

    private async Task DeleteCurrentOrderToTally()
    {
        //Mise en cache pour pouvoir corriger en cas d'erreur
        var orderToRemove = CurrentOrderToTally;
        // The dialog is awaited, so the order is captured before it and the removal still targets
        // the order that was shown when the command started.
        if (await _dialogService.AskYesNoAsync("OrderGroup_Orders/Text", "OrderGroup_RemoveToTallyOrder_Confirm", true) != DialogServiceResponse.Yes)
        {
            return;
        }
        //Déplacer coupon dans répertoire de scan
        if (!string.IsNullOrEmpty(orderToRemove.CouponFileName))
        {
            // Pointing the coupon at the scan folder before ChangeFileFromProperties sends it back
            // there.
            var coupon = new CouponScan(
                new(
                    Path.Combine(
                        _scannedCouponService.GetShootingToTallyDirectory(Shooting).FullName, orderToRemove.CouponFileName)))
            {
                Directory = _scannedCouponService.ScanDirectory
            };
            coupon.ChangeFileFromProperties(false);
        }

        OrdersToTally.Remove(orderToRemove);
        FirstCoupon();
    }

    /// <summary>
    /// Requires IsTallyValidable. The coupon moves from the to-tally folder to the tallied folder,
    /// and its name is read back afterwards. The order starts as ToFilter and joins Orders, which
    /// refreshes totals and state, and the next order waiting to be tallied is selected.
    /// </summary>
    private async Task ValidCurrentOrderToTally()
    {
        //Ne pas valider si on a pas au moins un élement d'OrderItem 
        if (!IsTallyValidable) return;

        if (!string.IsNullOrEmpty(CurrentOrderToTally.CouponFileName))
        {
            CouponScan coupon = new(new FileInfo(Path.Combine(CurrentOrderToTally.ToTallyDirectory.FullName, CurrentOrderToTally.CouponFileName)));
            _scannedCouponService.MoveCouponToShootingTalliedDirectory(Shooting, coupon);
            CurrentOrderToTally.CouponFileName = coupon.File.Name;
        }
        //Pour qu'un order preent une référence qui en soit pas un coupon
        CurrentOrderToTally.PrepareForSaving();
        CurrentOrderToTally.State = OrderState.ToFilter;
        //Ajouter au model de manière automatique
        Orders.Add(CurrentOrderToTally);
        OrdersToTally.Remove(CurrentOrderToTally);

        FirstCoupon();
    }

    /// <summary>
    /// Flips the specific flag of one item using the same index rules as the quantity commands.
    /// Specific items are listed in Notes.txt by LogOrderNote.
    /// </summary>
    private void SwitchSpecific(int index)
    {
        if (SelectedOrderItemGroup is null) return;
        if (SelectedOrderItemGroup.OrderItems.Count - 1 < index)
        {
            _ = _dialogService.InformAsync("No photo at this index", $"There is no photo {index + 1}", false);
            return;
        }
        SelectedOrderItemGroup.OrderItems[index].IsSpecific = !SelectedOrderItemGroup.OrderItems[index].IsSpecific;
    }

    /// <summary>
    /// Builds an order with no coupon file for the chosen photo collection. It is put first in the
    /// to-tally list, so FirstCoupon selects it. It joins Orders only once it is validated.
    /// </summary>
    private async Task CreateOrderWithoutCouponAsync()
    {
        var content = new OrderWithoutCouponControl(new OrderWithoutCouponViewModel(Shooting, _dataService));

        var resultStudent = await _dialogService.ContentDialogAsync
            (
                "OrderGroup_Orders/Text",
                content,
                c => c.ViewModel.FoundPhotoCollection,
                true
            );
        //Invalider si l'utilisateur abandonne
        if (resultStudent == null) return;

        var order = new Order()
        {
            OrderGroup = Model,
            PhotoCollection = resultStudent,
            CouponFileName = null
        };
        OrdersToTally.Insert(0, new(order));

        FirstCoupon();
    }

    /// <summary>
    /// Tallying needs the shooting's root folder and the service's scan folder to exist, and the
    /// group must not be Charged or Paid. OnStateChanged calls this, so charging the group turns
    /// tallying off.
    /// </summary>
    private void UpdateIsTallyEnable()
    {
        IsTallyEnable = Shooting?.RootDirectory != null && Shooting.RootDirectory.Exists
            && _scannedCouponService.ScanDirectory != null && _scannedCouponService.ScanDirectory.Exists
            && State != OrderGroupState.Charged && State != OrderGroupState.Paid;
        OnPropertyChanged(nameof(IsTallyValidable));
    }
}
