using CommunityToolkit.Mvvm.DependencyInjection;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using Talnozo.Contracts.Services;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using Talnozo.Model.SaleModel;
using Talnozo.ViewModels.Abstracts;

namespace Talnozo.ViewModels;

/// <summary>
/// Les commandes : un lot de commandes par shooting, du pointage à la facture
/// </summary>
public class OrderGroupViewModel : ListViewModelBase<OrderGroup, OrderGroupDetailsViewModel>
{
    public OrderGroupViewModel(ILogger<OrderGroupViewModel> logger, INavigationService navigationService, IDataService dataService)
        : base(logger, navigationService, dataService)
    {
    }

    protected override async Task LoadDataAsync(TalnozoContext context)
    {
        // Newest groups first. AsSplitQuery sends one query per included collection (Orders,
        // Invoice items), so the join does not multiply rows across these collections.
        IEnumerable<OrderGroupDetailsViewModel> orderGroupViewModels = (await context.OrderGroups
            .OrderByDescending(og => og.CreationDate)
            .Include(og => og.Shooting).ThenInclude(s => s!.School).ThenInclude(s => s!.Type)
            .Include(og => og.Orders)
            .Include(og => og.Invoice).ThenInclude(i => i!.Items)
            .AsSplitQuery()
            .ToListAsync())
            .Select(og =>
            {
                // One details view model is resolved from the container per loaded group. The
                // null-forgiving operator assumes it is registered.
                OrderGroupDetailsViewModel orderGroupDetailsViewModel = Ioc.Default.GetService<OrderGroupDetailsViewModel>()!;
                orderGroupDetailsViewModel.Model = og;
                return orderGroupDetailsViewModel;
            });

        // Select is lazy, so the details view models are only created when Replace enumerates the
        // sequence.
        Items.Replace(orderGroupViewModels);
    }
}
