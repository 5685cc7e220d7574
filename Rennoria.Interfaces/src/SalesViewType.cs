/*
 * Lists three sales views: by sales employee, by product, or by product category.
 */
namespace Rennoria.Interfaces
{
    public enum SalesViewType
    {
        SalesEmployee,
        Product,
        ProductCategory
    }
}
