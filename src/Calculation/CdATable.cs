/*
 * Maps an angle in radians to a CdA value by linear interpolation over parallel angle and value
 * arrays, holding the end values outside the table.
 */
using System;
using System.Linq;

namespace OrbitalPayloadCalculator.Calculation
{
    internal sealed class CdATable
    {
        public double[] GammaRad { get; }
        public double[] CdAValues { get; }

        public CdATable(double[] gammaRad, double[] cdAValues)
        {
            GammaRad = gammaRad ?? new double[0];
            CdAValues = cdAValues ?? new double[0];
        }

        public double GetCdA(double gammaRad)
        {
            // An empty table returns -1.0 instead of a value.
            if (GammaRad == null || GammaRad.Length == 0) return -1.0;
            if (GammaRad.Length == 1) return CdAValues[0];

            // This clamp assumes ascending angles.
            double clampedGamma = Math.Max(GammaRad[0], Math.Min(GammaRad[GammaRad.Length - 1], gammaRad));

            for (int i = 0; i < GammaRad.Length - 1; i++)
            {
                if (clampedGamma >= GammaRad[i] && clampedGamma <= GammaRad[i + 1])
                {
                    double t = 0.0;
                    // Repeated angles leave t at zero, which avoids dividing by zero.
                    if (GammaRad[i + 1] - GammaRad[i] > 1e-10)
                    {
                        t = (clampedGamma - GammaRad[i]) / (GammaRad[i + 1] - GammaRad[i]);
                    }
                    // For angles 0 and 1 with values 2 and 4, an input of 0.5 gives 3.
                    return CdAValues[i] * (1 - t) + CdAValues[i + 1] * t;
                }
            }
            // This is reached when no interval matches, such as for a NaN angle.
            return CdAValues[0];
        }
    }
}
