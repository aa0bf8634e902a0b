using System.Text.RegularExpressions;

namespace FileLocater {
    /// <summary>
    /// Matches the full path against a regular expression (case insensitive).
    /// </summary>
    public class RegexPattern : FilenamePattern {
        private string pattern;
        private Regex regex;

        public RegexPattern(string pattern) {
            this.pattern = pattern;
            // Singleline makes '.' match newlines as well. Matching is against the full path, so
            // "^c:" anchors to the drive.
            this.regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        }

        public override bool IsMatch(string path) {
            return this.regex.IsMatch(path);
        }
    }
}
