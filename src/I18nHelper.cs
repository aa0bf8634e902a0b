/*
 * Chooses the zero, singular or plural resource string for the index-age and match-count messages.
 * Any age of zero or below uses the zero-age text.
 */
using System;

namespace FileLocater {
    public class I18nHelper {
        private I18nHelper() {
        }

        public static string GetDbAgeText(int age) {
            if (age <= 0)
                return Properties.Resources.IndexAge0;
            if (age == 1) {
                return Properties.Resources.IndexAge1;
            }
            // The age is format argument 0.
            return String.Format(Properties.Resources.IndexAge2, age);
        }

        public static string GetMatchesFoundText(int matches, long millisecondsTaken) {
            if (matches == 0) {
                // All three forms receive the same arguments, count then milliseconds, so each
                // string can place them by index.
                return String.Format(Properties.Resources.MatchesFound0, matches, millisecondsTaken);
            }
            if (matches == 1) {
                return String.Format(Properties.Resources.MatchesFound1, matches, millisecondsTaken);
            }
            return String.Format(Properties.Resources.MatchesFound2, matches, millisecondsTaken);
        }
    }
}
