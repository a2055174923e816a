/*
 * Checks that body-name localization drops a trailing "^N" marker, keeps plain names unchanged and
 * returns null for a null name.
 */
using OrbitalPayloadCalculator.UI;
using Xunit;

namespace OrbitalPayloadCalculator.Tests
{
    public class LocalizeBodyNameTests
    {
        [Theory]
        [InlineData("Mun^N", "Mun")]
        [InlineData("Kerbin", "Kerbin")]
        [InlineData(null, null)]
        public void StripsCaretMarker(string name, string expected)
        {
            Assert.Equal(expected, name.LocalizeBodyName());
        }
    }
}
