/*
 * Lists sale products ordered by their Order value and exposes price, name, description, export
 * path and type for editing. Every setter writes through the base class's model property helper.
 * After a reload, the current product is selected again by its id.
 */
using System;
using System.Linq;

using CommunityToolkit.Mvvm.ComponentModel;

using Microsoft.Extensions.Logging;

using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.SaleModel;
using Talnozo.ViewModels.Abstracts;

using Microsoft.EntityFrameworkCore;

namespace Talnozo.ViewModels
{
    public class ProductItemViewModel : ListDetailItemViewModelBase<Product>
    {
        public ProductItemViewModel(Product model, ProductViewModel masterViewModel) : base(model, masterViewModel)
        {
        }

        public double B2BPrice
        {
            get => Model.B2BPrice;
            set
            {
                // The formatted price depends on B2BPrice, so its change is announced only when
                // the helper reports that the value really changed.
                if (SetModelProperty(Model.B2BPrice, value, (p, v) => p.B2BPrice = v))
                {
                    OnPropertyChanged(nameof(B2BPriceString));
                }
            }
        }

        public int Order
        {
            get => Model.Order;
            set
            {
                SetModelProperty(Model.Order, value, (m, v) => m.Order = v);
            }
        }

        public string ExportRelativePath
        {
            get => Model.ExportRelativePath;
            set
            {
                SetModelProperty(Model.ExportRelativePath, value, (m, v) => m.ExportRelativePath = v);
            }
        }

        /// <summary>
        /// Formats with the currency pattern of the current culture, so the symbol and decimal
        /// separator follow the user's regional settings.
        /// </summary>
        public string B2BPriceString => B2BPrice.ToString("C");

        public double SuggestedPrice
        {
            get => Model.SuggestedPrice;
            set => SetModelProperty(Model.SuggestedPrice, value, (p, v) => p.SuggestedPrice = v);
        }

        public string Name
        {
            get => Model.Name;
            set => SetModelProperty(Model.Name, value, (p, v) => p.Name = v);
        }

        /// <summary>
        /// Maps the enum to a zero-based index by subtracting one. ProductType value 1 reads as
        /// index 0, and writing index 2 stores value 3.
        /// </summary>
        public int TypeIndex
        {
            get => (int)Model.Type - 1;
            set => SetModelProperty(Model.Type, (ProductType)(value + 1), (m, v) => m.Type = v);
        }

        public string Description
        {
            get => Model.Description;
            set => SetModelProperty(Model.Description, value, (p, v) => p.Description = v);
        }
    }

    public class ProductViewModel : ListDetailViewModelBase<Product>
    {
        public ProductViewModel(ILogger<ProductViewModel> logger, IDataService dataService) : base(logger, dataService)
        {
        }

        protected override void CreateItem(TalnozoContext context)
        {
            // Same pattern as for photographers: the blank product is selected at once and added
            // to the context, so it is inserted when the changes are saved.
            Product product = new() { };
            ProductItemViewModel productVM = new(product, this);
            Items.Add(productVM);
            Selected = productVM;

            context.Products.Add(product);
        }

        protected override async Task LoadDataAsync(TalnozoContext context)
        {
            // Captured before the rebuild so that the same product can be found among the new view
            // models; it becomes null if that product is gone.
            int? selectedId = Selected?.Id;
            List<ProductItemViewModel> products = (await context.Products.OrderBy(p => p.Order).ToListAsync()).Select(p => new ProductItemViewModel(p, this)).ToList();
            Items.Clear();
            foreach (ProductItemViewModel pVm in products)
            {
                Items.Add(pVm);
            }

            if (selectedId is not null)
            {
                Selected = products.FirstOrDefault(vm => vm.Id == selectedId);
            }
        }
    }
}
