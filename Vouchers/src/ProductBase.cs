/*
 * Shared product data; each subclass decides through ValidateProduct whether its values are
 * acceptable.
 */
namespace Vouchers
{
    public abstract class ProductBase
    {
        public long ProductID { get; set; }
        public string ProductRef { get; set; }
        public string ProductName { get; set; }
        public double ProductPrice { get; set; }

        public abstract bool ValidateProduct();
    }
}
