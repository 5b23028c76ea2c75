/*
 * Checks which vouchers and products pass their own validation methods, including the boundary
 * values zero and empty.
 */
using Xunit;

namespace Vouchers.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ValidateVoucherNeedsDiscountAndKnownType()
        {
            Assert.True(new Voucher() { VoucherDiscount = 5, VoucherType = VoucherType.Giftvouchers }.ValidateVoucher());
            // A zero discount fails. VoucherType 0 is expected not to count as a known type.
            Assert.False(new Voucher() { VoucherDiscount = 0, VoucherType = VoucherType.Giftvouchers }.ValidateVoucher());
            Assert.False(new Voucher() { VoucherDiscount = 5, VoucherType = 0 }.ValidateVoucher());
        }

        [Fact]
        public void ValidateProductNeedsNamePriceAndCount()
        {
            // A zero price is accepted. A negative price, an empty name or a zero item count each
            // fails.
            Assert.True(new ProductItem() { ItemCount = 1, ProductName = "Coat", ProductPrice = 0 }.ValidateProduct());
            Assert.False(new ProductItem() { ItemCount = 1, ProductName = "", ProductPrice = 10 }.ValidateProduct());
            Assert.False(new ProductItem() { ItemCount = 1, ProductName = "Coat", ProductPrice = -1 }.ValidateProduct());
            Assert.False(new ProductItem() { ItemCount = 0, ProductName = "Coat", ProductPrice = 10 }.ValidateProduct());
        }
    }
}
