using CommunityToolkit.Mvvm.ComponentModel;

using Talnozo.Model.SaleModel;

namespace Talnozo.ViewModels;

/// <summary>
/// Ligne d'un produit dans une commande : une quantité par photo et le sous-total
/// </summary>
public class OrderItemByProductGroupViewModel : ObservableObject
{
    public OrderItemByProductGroupViewModel(Product product, IList<OrderItemViewModel> orderItems, bool isOdd)
    {
        Product = product;
        OrderItems = orderItems;
        IsOdd = isOdd;
    }

    public Product Product { get; }

    public IList<OrderItemViewModel> OrderItems { get; }

    /// <summary>
    /// Ligne impaire (fond alterné)
    /// </summary>
    public bool IsOdd { get; }

    /// <summary>
    /// Sums every line of this product, including those at quantity zero, formatted as currency in
    /// the current culture. Changes are not raised automatically, so callers must call UpdateTotal
    /// after a quantity changes.
    /// </summary>
    public string TotalString => OrderItems.Sum(oi => oi.Model.Total).ToString("C");

    public void UpdateTotal() => OnPropertyChanged(nameof(TotalString));
}
