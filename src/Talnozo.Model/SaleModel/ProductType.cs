/*
 * Explicit values 1 and 2, so zero names no product type.
 */
namespace Talnozo.Model.SaleModel;

public enum ProductType
{
    Student = 1,
    Group = 2
}
