/*
 * Prints the localized name from the first argument, then one line per further argument pairing
 * the parsed angle with its CdA from a fixed three-point table.
 */
using System;
using System.Globalization;
using OrbitalPayloadCalculator.Calculation;
using OrbitalPayloadCalculator.UI;

namespace OrbitalPayloadCalculator.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var table = new CdATable(new[] { -0.2, 0.0, 0.5 }, new[] { 1.2, 1.0, 0.6 });
            // Needs at least one argument, as args[0] is read directly.
            Console.WriteLine(args[0].LocalizeBodyName());
            for (int i = 1; i < args.Length; i++)
            {
                double gamma = double.Parse(args[i], CultureInfo.InvariantCulture);
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1}", gamma, table.GetCdA(gamma)));
            }
        }
    }
}
