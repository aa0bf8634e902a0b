using System;

namespace FileLocater {
    /// <summary>
    /// Locate style matching: a plain pattern matches anywhere in the full path,
    /// a pattern with glob meta characters must match the whole path.
    /// </summary>
    public class LocatePattern : FilenamePattern {
        private string pattern;
        private bool substringMatch;
        private Glob glob;

        public LocatePattern(string pattern) {
            // Lowered once so substring matching only lowers the path per call; the glob lowers
            // its own pattern.
            this.pattern = pattern.ToLower();
            if (Glob.HasMetaCharacters(pattern)) {
                this.substringMatch = false;
                this.glob = new Glob(pattern);
            } else {
                this.substringMatch = true;
            }
        }

        public override bool IsMatch(string path) {
            if (this.substringMatch) {
                string lowerPath = path.ToLower();
                return lowerPath.Contains(this.pattern);
            }
            // The glob must consume the whole path, so "*.txt" matches any path ending in .txt
            // while "foo*" must start at the drive.
            return this.glob.IsMatch(path);
        }
    }
}
