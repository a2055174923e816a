/*
 * Checks CdA lookup against a table of angles and values: interpolation inside the range, clamping
 * beyond it, and the empty, single-entry and repeated-angle cases.
 */
using OrbitalPayloadCalculator.Calculation;
using Xunit;

namespace OrbitalPayloadCalculator.Tests
{
    public class CdATableTests
    {
        private static readonly CdATable Table = new CdATable(new[] { -0.2, 0.0, 0.5 }, new[] { 1.2, 1.0, 0.6 });

        [Fact]
        public void InterpolatesBetweenEntries()
        {
            // 0.1 lies between 0.0 (1.0) and 0.5 (0.6), so 1.0 + 0.1/0.5 × (0.6 − 1.0) = 0.92.
            Assert.Equal(0.92, Table.GetCdA(0.1), 10);
        }

        [Theory]
        [InlineData(-1.0, 1.2)]
        [InlineData(0.9, 0.6)]
        public void ClampsToEndValues(double gamma, double expected)
        {
            Assert.Equal(expected, Table.GetCdA(gamma), 10);
        }

        [Fact]
        public void EmptyTableGivesMinusOne()
        {
            // Null angle and value arrays make the lookup return -1.
            Assert.Equal(-1.0, new CdATable(null, null).GetCdA(0.1));
        }

        [Fact]
        public void OneEntryTableGivesItsValue()
        {
            Assert.Equal(0.7, new CdATable(new[] { 0.1 }, new[] { 0.7 }).GetCdA(3.0));
        }

        [Fact]
        public void EqualAnglesGiveLeftValue()
        {
            Assert.Equal(1.0, new CdATable(new[] { 0.2, 0.2 }, new[] { 1.0, 2.0 }).GetCdA(0.2));
        }
    }
}
