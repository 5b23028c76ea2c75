/*
 * Holds shared basket state: Checkout adds up ProductList into Total, IsCheckedOut stops a second
 * run, and ApplyVouchers sets PaidTotal from Total.
 */
using System.Collections.Generic;

namespace Vouchers
{
    public abstract class BasketBase
    {
        public List<ProductItem> ProductList = new List<ProductItem>();
        public double Total = 0;
        /// <summary>
        /// Total minus the summed discounts of the vouchers that applied.
        /// </summary>
        public double PaidTotal = 0;
        public bool IsCheckedOut = false;

        public BasketCurrency CurrentCurrency = BasketCurrency.GB;
        
        public abstract void ChangeCurrency(BasketCurrency iso);   
        public abstract void Checkout();               

        public abstract void ApplyVouchers(List<Voucher> vouchers, ref List<string> messages); 
    }

    public enum BasketCurrency
    { 
        GB = 1,
        US = 2   
    }
}
