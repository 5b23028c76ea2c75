using System;
using System.Collections.Generic;
using System.Linq;
using Vouchers.DAO;


namespace Vouchers
{
    /// <summary>
    /// This defines the components of a "Basket", responsible for the sum of the product prices 
    /// and the application of vouchers
    /// </summary>
    public class Basket: BasketBase
    {
        public override void Checkout()
        {
            // Checkout adds onto Total rather than resetting it, so a second run would count every
            // product twice.
            if (IsCheckedOut)
                throw new Exception("Check out has been already done!");

            foreach (ProductItem i in ProductList)
            {
                this.Total += (i.ProductPrice * i.ItemCount);
            }
            this.IsCheckedOut = true;
        }

        public override void ChangeCurrency(BasketCurrency iso)
        {
            this.Total = 0;
            foreach (ProductItem i in ProductList)
            {
                // Total is rebuilt from the converted line totals, whether or not Checkout ran first.
                this.Total += DAO.Dao.GetCurrencyRate(i.ProductPrice * i.ItemCount, iso);
            }
        }

        public override void ApplyVouchers(List<Voucher> vouchers, ref List<string> messages) 
        {
            double discount = 0;          
            // Reverse works in place, so the caller's list is flipped too, and messages come out
            // in reverse input order.
            vouchers.Reverse();

            foreach (Voucher i in vouchers)
            {
                switch (i.VoucherType)
                {
                    // Unconditionally reduce total
                    case VoucherType.Giftvouchers:
                        discount += i.VoucherDiscount;
                        messages.Add("1 x Gift Voucher @ " + i.VoucherDiscount.ToString("C") + ": Applied");    
                        break;

                    // Reduce total only if it reaches till a specific sum
                    case VoucherType.Discountvouchers:
                        // Compares against the pre-discount Total, so earlier vouchers never lower
                        // it; a Total of 50 meets a threshold of 50.
                        if (this.Total >= i.VoucherTreshold)
                        {
                            discount += i.VoucherDiscount;
                            messages.Add("1 x Discount Voucher off " + i.VoucherTreshold.ToString("C") + " @ " + i.VoucherDiscount.ToString("C") + ":  Applied");    
                        }
                        else
                            messages.Add("Voucher "+ i.VoucherTreshold.ToString("C") +" treshold was to big for your basket value!");
                        break;
                }
            }
            // Example: a Total of 60 with a 5 gift voucher and a 10 discount voucher gives a
            // PaidTotal of 45.
            this.PaidTotal = this.Total - discount;
        }
    }
}
