/*
 * Copies items one by one, in order, between generic string lists and StringCollection, the type
 * MruList exchanges with settings.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;

namespace FileLocater {
    /// <summary>
    /// Random helper methods.
    /// </summary>
    public class Utils {
        public static StringCollection ListToStringCollection(IList<string> list) {
            StringCollection sc = new StringCollection();
            foreach (string item in list) {
                sc.Add(item);
            }
            return sc;
        }

        public static List<string> StringCollectionToList(StringCollection sc) {
            List<string> list = new List<string>();
            // A null collection throws in the foreach; an empty one gives an empty list.
            foreach (string item in sc) {
                list.Add(item);
            }
            return list;
        }
    }
}
