using System;

namespace OrbitalPayloadCalculator.UI
{
    internal static class CelestialBodyLocalizationExtensions
    {
        /// <summary>
        /// Removes any localization artifacts (e.g. "^N") from the celestial body display name.
        /// </summary>
        public static string LocalizeBodyName(this string displayName)
        {
            // Null and empty names come back unchanged, so callers get null for null rather than
            // an empty string.
            if (string.IsNullOrEmpty(displayName))
            {
                return displayName;
            }

            // Strip off any caret markers
            int caretIndex = displayName.IndexOf('^');
            if (caretIndex >= 0)
            {
                // Cuts at the first caret, so "Mun^N" becomes "Mun" and a name starting with a
                // caret becomes empty.
                displayName = displayName.Substring(0, caretIndex);
            }

            return displayName;
        }
    }
}
