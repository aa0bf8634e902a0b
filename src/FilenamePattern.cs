namespace FileLocater {
    /// <summary>
    /// Base class for the different styles of filename matching.
    /// </summary>
    public abstract class FilenamePattern {
        protected FilenamePattern() {
        }

        /// <summary>
        /// Called concurrently from several locate threads, one instance per thread.
        /// </summary>
        public abstract bool IsMatch(string path);
    }
}
