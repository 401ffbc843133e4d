namespace Talnozo.Model.SaleModel;

/// <summary>
/// Life cycle of an order: tallied (to filter), to print, then to charge
/// </summary>
public enum OrderState
{
    /// <summary>
    /// As a filter in OrderGroup exports, None means all orders.
    /// </summary>
    None,
    ToFilter,
    ToPrint,
    ToCharge
}
