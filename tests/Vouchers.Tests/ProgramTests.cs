/*
 * Runs the TestApp entry point with the console and culture redirected, then checks the printed
 * bill text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace Vouchers.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsTheBill()
        {
            // These are saved here and restored in the finally block, so later tests get the real
            // console and culture back even if the program throws.
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            CultureInfo oldCulture = CultureInfo.CurrentCulture;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // With an empty reader, any read from Console.In reaches end of input instead of
                // waiting on a terminal.
                Console.SetIn(new StringReader(""));
                // With en-GB, currency amounts are expected to print with £.
                CultureInfo.CurrentCulture = new CultureInfo("en-GB");
                Assembly.Load("TestApp").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
                CultureInfo.CurrentCulture = oldCulture;
            }

            string bill = output.ToString();
            Assert.Contains("1X Coat £10.50", bill);
            Assert.Contains("2X Hat £20.00", bill);
            // 10.50 + 2 × 20.00 = 50.50. The £5 gift voucher brings this to 45.50, and the £70
            // threshold voucher is refused.
            Assert.Contains("Checkout Total: £50.50", bill);
            Assert.Contains("1 x Gift Voucher @ £5.00: Applied", bill);
            Assert.Contains("Voucher £70.00 treshold was to big for your basket value!", bill);
            Assert.Contains("Total: £45.50", bill);
        }
    }
}
