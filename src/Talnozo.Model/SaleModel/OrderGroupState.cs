/*
 * Order group states, numbered zero upward starting from None.
 */
namespace Talnozo.Model.SaleModel;

public enum OrderGroupState
{
    None,
    ToFilter,
    ToPrint,
    ToCharge,
    Charged,
    Paid
}
