/*
 * Checks Basket against the fixed basket from NewBasket: the checkout total, a rejected second
 * checkout, vouchers taken off the checked-out total, and currency conversion before and after
 * checkout.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Vouchers.Tests
{
    public class BasketTests
    {
        /// <summary>
        /// Coat 1 × 10 plus Hat 3 × 20 gives the 70 that every test below expects.
        /// </summary>
        private static Basket NewBasket()
        {
            Basket basket = new Basket();
            basket.ProductList.Add(new ProductItem() { ItemCount = 1, ProductName = "Coat", ProductPrice = 10 });
            basket.ProductList.Add(new ProductItem() { ItemCount = 3, ProductName = "Hat", ProductPrice = 20 });
            return basket;
        }

        [Fact]
        public void CheckoutSumsPriceTimesCountOnce()
        {
            Basket basket = NewBasket();

            basket.Checkout();

            Assert.Equal(70, basket.Total, 2);
            // A second Checkout must throw with this exact message and leave Total at 70, so the
            // lines are not summed twice.
            Exception e = Assert.Throws<Exception>(() => basket.Checkout());
            Assert.Equal("Check out has been already done!", e.Message);
            Assert.Equal(70, basket.Total, 2);
        }

        [Fact]
        public void ApplyVouchersTakesGiftAndMetDiscountOffTotal()
        {
            Basket basket = NewBasket();
            basket.Checkout();
            List<Voucher> vouchers = new List<Voucher>();
            // The threshold of 70 equals the basket total, so the test expects a threshold met on
            // equality. 70 − 10 − 5 then gives 55.
            vouchers.Add(new Voucher() { VoucherDiscount = 10, VoucherTreshold = 70, VoucherType = VoucherType.Discountvouchers });
            vouchers.Add(new Voucher() { VoucherDiscount = 5, VoucherType = VoucherType.Giftvouchers });
            List<string> messages = new List<string>();

            basket.ApplyVouchers(vouchers, ref messages);

            Assert.Equal(55, basket.PaidTotal, 2);
            Assert.Equal(2, messages.Count);
            Assert.All(messages, m => Assert.EndsWith("Applied", m));
        }

        [Fact]
        public void ChangeCurrencyConvertsTheSum()
        {
            Basket basket = NewBasket();

            basket.ChangeCurrency(BasketCurrency.US);

            // The same factor of 1.22 is expected whether or not Checkout ran first.
            Assert.Equal(70 * 1.22, basket.Total, 2);

            Basket checkedOut = NewBasket();
            checkedOut.Checkout();
            checkedOut.ChangeCurrency(BasketCurrency.US);
            Assert.Equal(70 * 1.22, checkedOut.Total, 2);
        }
    }
}
