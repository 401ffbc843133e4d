using Talnozo.Model.SaleModel;

namespace Talnozo.ViewModels;

/// <summary>
/// Quantité commandée d'un produit sur l'ensemble des commandes (facturation)
/// </summary>
public class ProductQuantity
{
    /// <summary>
    /// Both values are set once here; the quantity is stored as given, even zero or negative.
    /// </summary>
    public ProductQuantity(Product product, int quantity)
    {
        Product = product;
        Quantity = quantity;
    }

    public Product Product { get; }

    public int Quantity { get; }
}
