using Talnozo.Contracts.ViewModels;
using Talnozo.Model.SaleModel;
using Talnozo.ViewModels.Abstracts;

namespace Talnozo.ViewModels;

/// <summary>
/// Produit proposé à la vente pour un shooting ; les listes d'offres sont filtrées et triées en direct
/// (AdvancedCollectionView) sur <see cref="Product"/> et <see cref="ProductOrder"/>
/// </summary>
public class ProductOfferViewModel : ViewModelBase<ProductOffer>, IViewModel<ProductOffer>
{
    /// <summary>
    /// Without a product list, there is nothing to choose for this offer.
    /// </summary>
    public ProductOfferViewModel(ProductOffer model) : this(model, new List<Product>()) { }

    public ProductOfferViewModel(ProductOffer model, IList<Product> allProducts) : base(model)
    {
        AllProducts = allProducts;
    }

    /// <summary>
    /// Les produits que l'on peut choisir pour cette offre
    /// </summary>
    public IList<Product> AllProducts { get; }

    public Product Product
    {
        get => Model.Product;
        set
        {
            if (SetModelProperty(Model.Product, value, (m, v) => m.Product = v))
            {
                // ProductOrder is derived from Product. It is raised here so the live-sorted offer
                // lists re-sort after a product change.
                OnPropertyChanged(nameof(ProductOrder));
            }
        }
    }

    public double Price
    {
        get => Model.Price;
        set
        {
            if (SetModelProperty(Model.Price, value, (m, v) => m.Price = v))
            {
                OnPropertyChanged(nameof(PriceString));
            }
        }
    }

    public string PriceString => Price.ToString("C");

    /// <summary>
    /// Ordre du produit (0 : sans ordre, trié en dernier)
    /// </summary>
    public int ProductOrder => Product?.Order ?? 0;
}
