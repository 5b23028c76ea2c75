/*
 * Builds a sample basket with two products and two vouchers, then runs the basket's checkout and
 * voucher application in that order. It then prints the items, the checkout total, any voucher
 * validation messages and the final paid total to the console.
 */
using System;
using System.Collections.Generic;
using Vouchers;

namespace TestApp
{
    class Program
    {
        static void Main(string[] args)
        {
            // Create vouchers for test
            List<Voucher> vouchers = new List<Voucher>();

            vouchers.Add(new Voucher() { VoucherDiscount = 5, VoucherTreshold = 70, VoucherType = VoucherType.Discountvouchers });
            // Unlike the first voucher, this one sets no VoucherTreshold, so that property keeps
            // its default value.
            vouchers.Add(new Voucher() { VoucherDiscount = 5, VoucherType = VoucherType.Giftvouchers });

            // Passed by ref to ApplyVouchers, so the list this variable holds afterwards is the
            // one printed below.
            List<string> validationErrors = new List<string>();

            // Create basket with products
            Basket basket = new Basket();

            basket.ProductList.Add(new ProductItem() { ItemCount = 1, ProductName = "Coat", ProductPrice = 10.50 });
            basket.ProductList.Add(new ProductItem() { ItemCount = 2, ProductName = "Hat", ProductPrice = 20 });

            // Compute taxes and total
            basket.Checkout();

            // Apply vouchers on the basket
            basket.ApplyVouchers(vouchers, ref validationErrors);

            // Output products and total
            string outputResult = "Your items: " + Environment.NewLine;

            outputResult += Environment.NewLine + "----------------" + Environment.NewLine;

            foreach (ProductItem product in basket.ProductList)
            {
                // The price is shown per unit and is not multiplied by ItemCount; "C" formats it
                // as currency for the current culture.
                outputResult += product.ItemCount + "X " + product.ProductName + " " + product.ProductPrice.ToString("C") + Environment.NewLine;
            }

            outputResult += Environment.NewLine + "----------------" + Environment.NewLine;
            outputResult += "Checkout Total: " + basket.Total.ToString("C");

            // Output voucher validation errors
            outputResult += Environment.NewLine + "----------------" + Environment.NewLine;

            // If no errors were collected, this section is empty between its separators.
            foreach (string voucherError in validationErrors)
            {
                outputResult += voucherError + Environment.NewLine;
            }

            outputResult += Environment.NewLine + "----------------" + Environment.NewLine;
            outputResult += "Total: " + basket.PaidTotal.ToString("C");
            outputResult += Environment.NewLine + "Thank you for shopping with us :)" + Environment.NewLine;

            // Show everything
            Console.WriteLine(outputResult);
            // Waits for Enter so the console window stays open after output.
            Console.ReadLine();
        }
    }
}
