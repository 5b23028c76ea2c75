/*
 * Adds a quantity to a product; Basket adds ProductPrice times ItemCount for each line.
 */
namespace Vouchers
{
    public class ProductItem:Product
    {
        private int _itemCount;

        public int ItemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        public override bool ValidateProduct()
        {
            // A zero count fails, but a zero price passes.
            return !string.IsNullOrEmpty(this.ProductName) && this.ProductPrice >= 0 && this.ItemCount > 0;
        }
    }
}
