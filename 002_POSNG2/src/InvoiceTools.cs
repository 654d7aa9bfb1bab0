using System;

namespace POS_NG_2
{
    public static class InvoiceTools
    {
        /// <summary>
        /// Cuts value to the given number of decimals without rounding: 2.3456 with 2 gives 2.34.
        /// Works in decimal so that 1.15 with 2 stays 1.15 (in double, 1.15 * 100 is 114.999...).
        /// </summary>
        public static double Truncar(double value, int decimals)
        {
            decimal factor = (decimal)Math.Pow(10, decimals);
            return (double)(Math.Truncate((decimal)value * factor) / factor);
        }
    }
}
