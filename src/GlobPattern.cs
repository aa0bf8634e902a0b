using System.IO;

namespace FileLocater {
    /// <summary>
    /// Matches the filename part of a path against a glob pattern.
    /// </summary>
    public class GlobPattern : FilenamePattern {
        private Glob glob;

        public GlobPattern(string pattern) {
            this.glob = new Glob(pattern);
        }

        public override bool IsMatch(string path) {
            // Only the last path segment is matched, so "*.txt" matches "C:\a\b.txt" but a pattern
            // with a folder name cannot match.
            string filename = Path.GetFileName(path);
            return this.glob.IsMatch(filename);
        }
    }
}
