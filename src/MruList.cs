using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace FileLocater {
    /// <summary>
    /// Most recently used list of strings, most recent first.  Entries are
    /// compared case insensitively.
    /// </summary>
    public class MruList : IEnumerable<string> {
        private int maxSize;
        private List<string> mru = new List<string>();

        public MruList(int maxSize) {
            this.maxSize = maxSize;
        }

        public StringCollection StringCollection {
            get { return Utils.ListToStringCollection(this.mru); }
            // Replaces the list wholesale; entries beyond maxSize in the stored collection are
            // kept until later Adds push them off.
            set { this.mru = Utils.StringCollectionToList(value); }
        }

        public void Add(string newItem) {
            int idx = FindIndex(newItem);
            if (idx >= 0) {
                // Already present, move it to the top.
                ShiftDown(0, idx - 1);
                this.mru[0] = newItem;
                return;
            }

            // Shifting the whole list down either appends the last entry (list below maxSize) or
            // drops it, then slot 0 is overwritten. Example with maxSize 3: [a,b,c] adding d gives
            // [d,a,b].
            ShiftDown(0, this.mru.Count - 1);
            // An empty list has no slot 0 to overwrite, so the first item is appended.
            if (this.mru.Count == 0) {
                this.mru.Add(newItem);
            } else {
                this.mru[0] = newItem;
            }
        }

        public IEnumerator<string> GetEnumerator() {
            return this.mru.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        private int FindIndex(string item) {
            for (int i = 0; i < this.mru.Count; i++) {
                if (String.Compare(this.mru[i], item, true) == 0) {
                    return i;
                }
            }
            return -1;
        }

        // Move the entries in the range one place down, dropping whatever
        // falls off the end of the list.
        private void ShiftDown(int startIdx, int endIdx) {
            for (int i = endIdx; i >= startIdx; i--) {
                // Entries shifted to index maxSize or beyond are not copied, which is how the
                // oldest item falls off.
                if (i + 1 < this.maxSize) {
                    // Moving the last entry down needs a new slot, so the list grows by Add until
                    // it reaches maxSize.
                    if (i + 1 >= this.mru.Count) {
                        this.mru.Add(this.mru[i]);
                    } else {
                        this.mru[i + 1] = this.mru[i];
                    }
                }
            }
        }
    }
}
