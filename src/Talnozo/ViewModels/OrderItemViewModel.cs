using Talnozo.Model.SaleModel;
using Talnozo.ViewModels.Abstracts;

namespace Talnozo.ViewModels;

/// <summary>
/// Quantité commandée d'une photo pour un produit ; « * » marque une photo à traitement particulier
/// </summary>
public class OrderItemViewModel : ViewModelBase<OrderItem>
{
    public OrderItemViewModel(OrderItem model) : base(model)
    {
    }

    public int Quantity
    {
        get => Model.Quantity;
        set
        {
            // QuantityString depends on both Quantity and IsSpecific, so each setter raises it,
            // but only when the value really changed.
            if (SetModelProperty(Model.Quantity, value, (m, v) => m.Quantity = v))
            {
                OnPropertyChanged(nameof(QuantityString));
            }
        }
    }

    public bool IsSpecific
    {
        get => Model.IsSpecific;
        set
        {
            if (SetModelProperty(Model.IsSpecific, value, (m, v) => m.IsSpecific = v))
            {
                OnPropertyChanged(nameof(QuantityString));
            }
        }
    }

    /// <summary>
    /// Examples: quantity 2 shows "2" normally and "2*" when the photo is flagged specific.
    /// </summary>
    public string QuantityString => IsSpecific ? $"{Quantity}*" : $"{Quantity}";
}
