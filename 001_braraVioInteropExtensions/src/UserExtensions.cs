/*
 * Chooses a CultureInfo for a user from a three-letter ISO language name stored in the user's
 * private Language property, falling back to a supplied culture. The string overload takes that
 * fallback from the property addonPrefix_DefaultLanguage two Parent levels up, or uses the
 * invariant culture.
 */
using braraVio.Interop.DbServer;
using System;
using System.Globalization;
using System.Linq;

namespace braraVio.Interop.Extensions
{
    public static class UserExtensions
    {
        public static CultureInfo GetCurrentCulture(this User user, CultureInfo defaultCulture)
        {
            CultureInfo result = null;

            try
            {
                // The name is lowercased to match ThreeLetterISOLanguageName, so DEU becomes deu.
                // A blank, unknown or failing lookup returns the default.
                var threeLetterLanguageName = user.PrivateProperties.GetValue("Language", string.Empty).ToLower();
                if (!string.IsNullOrWhiteSpace(threeLetterLanguageName))
                    result = threeLetterLanguageName.ToCultureInfo();
            }
            catch (Exception)
            {
                result = null;
            }

            return result ?? defaultCulture;
        }

        public static CultureInfo GetCurrentCulture(this User user, string addonPrefix)
        {
            var db = user.Parent.Parent;
            var addonLanguageIdentifier = db.Properties.GetValue(addonPrefix + "_DefaultLanguage", string.Empty);
            return GetCurrentCulture(user, addonLanguageIdentifier.ToCultureInfo() ?? CultureInfo.InvariantCulture);
        }

        static CultureInfo ToCultureInfo(this string threeLetterIsoLanguageName)
        {
            var culture = CultureInfo.GetCultures(CultureTypes.SpecificCultures).FirstOrDefault(c => c.ThreeLetterISOLanguageName == threeLetterIsoLanguageName);
            return culture;
        }
    }
}
