/*
 * Prints the arithmetic mean of the numbers given as arguments, or their weighted mean when
 * they are written value:weight (for example 2:1 4:3).
 */
using System;
using System.Globalization;
using System.Linq;

namespace NumericalCalculator.Example
{
    public static class Program
    {
        #region Entry point
        public static void Main(string[] args)
        {
            var mean = new Mean();
            double result = args.Any(arg => arg.Contains(':'))
                ? mean.ComputeWeighted(args.Select(arg => arg.Split(':').Select(Parse).ToArray()))
                : mean.ComputeArithmetic(args.Select(Parse));
            Console.WriteLine(result.ToString(CultureInfo.InvariantCulture));
        }

        private static double Parse(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
