namespace Vouchers
{
    public abstract partial class Product: ProductBase
    {
    }
}
