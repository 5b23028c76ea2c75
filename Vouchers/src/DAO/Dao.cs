namespace Vouchers.DAO
{
    public class Dao
    {
        /// <summary>
        /// Returns the converted amount, not the rate: a price of 10.00 comes back as 12.20.
        /// </summary>
        public static double GetCurrencyRate(double baseGBPrice, BasketCurrency iso)
        {
            //For simplification, the service is returning absolute value, disregarding the iso param...

            double rate = 1.22; //Dummy service returning the rate
            return baseGBPrice * rate;
        }
    }
}
