/*
 * Compiles a glob into tokens, each a lower-cased literal character, "*", "?" or a "[..." set. It
 * then matches a name against those tokens in a loop that backtracks only to the most recent star.
 * Pattern and name characters are both lowered, so matching ignores case. An unclosed bracket
 * throws ArgumentException from the constructor.
 */
using System;
using System.Collections.Generic;

namespace FileLocater {
    /// <summary>
    /// Case insensitive glob matching supporting *, ? and [...] sets.
    /// </summary>
    public class Glob {
        /// <summary>
        /// Only these three characters count as meta; a lone ']' does not.
        /// </summary>
        private static char[] metas = new char[] { '*', '?', '[' };

        private List<string> compiledPattern;

        public Glob(string globPattern) {
            CompilePattern(globPattern);
        }

        public bool IsMatch(string filename) {
            int patternIdx = 0;
            int nameIdx = 0;
            int starPatternIdx = 0;
            int starNameIdx = 0;

            while (nameIdx < filename.Length) {
                // This is reached when the name still has characters but the pattern is used up,
                // which can only be fixed by letting the last star absorb one more character.
                if (patternIdx >= compiledPattern.Count) {
                    // Pattern used up, but there's still text left.  Retry from the last star.
                    if (starNameIdx <= 0) {
                        // With no star seen, the name cannot match, so the final check returns
                        // false because nameIdx is still short of the name's length.
                        break;
                    }
                    patternIdx = starPatternIdx;
                    nameIdx = starNameIdx++;
                }

                bool matched = false;
                char patternChar = compiledPattern[patternIdx][0];
                if (patternChar == '*') {
                    matched = true;
                    patternIdx++;
                    if (patternIdx >= compiledPattern.Count) {
                        return true;        // trailing star matches the rest
                    }
                    starPatternIdx = patternIdx;
                    // The star first matches nothing, and starNameIdx > 0 doubles as the flag that
                    // a star was seen. For "*.txt" against "a.txt", '.' fails on 'a', so the retry
                    // starts at nameIdx 1 with the star absorbing "a", and the match succeeds.
                    starNameIdx = nameIdx + 1;
                } else if (patternChar == '[') {
                    // The set token was lowered at compile time, so the name character is lowered
                    // to match it.
                    if (MatchSet(Char.ToLower(filename[nameIdx]), compiledPattern[patternIdx])) {
                        matched = true;
                        patternIdx++;
                        nameIdx++;
                    }
                } else if (patternChar == '?') {
                    matched = true;
                    patternIdx++;
                    nameIdx++;
                } else if (patternChar == Char.ToLower(filename[nameIdx])) {
                    matched = true;
                    patternIdx++;
                    nameIdx++;
                }

                if (!matched) {
                    if (starNameIdx > 0) {
                        patternIdx = starPatternIdx;
                        nameIdx = starNameIdx++;
                    } else {
                        return false;
                    }
                }
            }

            // Any stars left over match the empty string.
            while (patternIdx < compiledPattern.Count && compiledPattern[patternIdx][0] == '*') {
                patternIdx++;
            }
            // Success needs both the tokens and the name fully consumed.
            return patternIdx == compiledPattern.Count && nameIdx == filename.Length;
        }

        public static bool HasMetaCharacters(string globPattern) {
            return globPattern.IndexOfAny(metas) >= 0;
        }

        // Break the pattern up into single (lower case) characters, wildcards and sets.
        private void CompilePattern(string globPattern) {
            compiledPattern = new List<string>();
            for (int i = 0; i < globPattern.Length; i++) {
                char ch = globPattern[i];
                if (ch == '*') {
                    compiledPattern.Add("*");
                } else if (ch == '?') {
                    compiledPattern.Add("?");
                } else if (ch == '[') {
                    int endIdx = globPattern.IndexOf(']', i + 1);
                    if (endIdx < 0) {
                        throw new ArgumentException(Properties.Resources.GlobMissingBracket);
                    }
                    // The token keeps '[' and drops ']', so "[a-c]" becomes "[a-c".
                    string set = globPattern.Substring(i, endIdx - i);
                    set = set.ToLower();
                    compiledPattern.Add(set);
                    // Together with the loop's increment, this moves i past the ']'.
                    i = endIdx;
                } else {
                    compiledPattern.Add(new string(Char.ToLower(ch), 1));
                }
            }
        }

        // The set starts with the '[' and may be negated with a leading '^'.
        private bool MatchSet(char ch, string set) {
            bool found = false;
            bool negate = false;
            for (int i = 1; i < set.Length; i++) {
                // '^' negates only in the first position after '['.
                if (i == 1 && set[i] == '^') {
                    negate = true;
                } else {
                    if (ch == set[i]) {
                        found = true;
                        break;
                    }
                    // A range is recognised only when a character follows the '-'. For "[a-c" and
                    // 'b', i=1 sees 'a' and '-', and 'b' lies in a..c. A failed range skips both
                    // of its remaining characters.
                    if (i + 2 < set.Length && set[i + 1] == '-') {
                        if (ch >= set[i] && ch <= set[i + 2]) {
                            found = true;
                            break;
                        }
                        i += 2;
                    }
                }
            }
            if (negate) {
                found = !found;
            }
            return found;
        }
    }
}
