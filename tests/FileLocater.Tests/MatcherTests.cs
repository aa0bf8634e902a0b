/*
 * Tests the name matchers, the recent-pattern list and the plural wording helpers directly, with
 * no form involved.
 */
using System;
using System.Collections.Generic;
using FileLocater.Properties;
using Xunit;

namespace FileLocater.Tests {
    public class MatcherTests {
        [Theory]
        [InlineData("a*c", "abcbc", true)]       // the star must give back and retry
        [InlineData("a*c", "abcb", false)]
        [InlineData("*.TXT", "notes.txt", true)]
        [InlineData("?at", "at", false)]
        [InlineData("[xyz]at", "Yat", true)]
        [InlineData("[a-c]at", "bat", true)]
        [InlineData("[a-c]at", "dat", false)]
        [InlineData("[^a-c]at", "dat", true)]
        [InlineData("[^a-c]at", "bat", false)]
        public void GlobMatches(string pattern, string name, bool expected) {
            // Rows cover star backtracking ("abcbc" needs the star to take "bcb"), case-blind
            // letters, "?" needing exactly one character, and bracket sets, ranges and "^"
            // negation.
            Assert.Equal(expected, new Glob(pattern).IsMatch(name));
        }

        [Fact]
        public void GlobWithoutClosingBracketIsRejected() {
            ArgumentException ex = Assert.Throws<ArgumentException>(() => new Glob("[abc"));
            Assert.Equal(Resources.GlobMissingBracket, ex.Message);
        }

        [Fact]
        public void GlobPatternMatchesFileNameOnly() {
            // GlobPattern tests only the last path part, so "a*" fails even though the folder is
            // named a.
            Assert.True(new GlobPattern("b*").IsMatch("/a/b.txt"));
            Assert.False(new GlobPattern("a*").IsMatch("/a/b.txt"));
        }

        [Fact]
        public void LocatePatternIsSubstringOrWholePathGlob() {
            // A pattern without wildcards is a case-blind substring of the whole path; one with
            // wildcards must match the whole path, so "report*" fails because the path starts with
            // "/data".
            Assert.True(new LocatePattern("Docs/R").IsMatch("/data/docs/report.txt"));
            Assert.True(new LocatePattern("*/docs/*.txt").IsMatch("/data/docs/report.txt"));
            Assert.False(new LocatePattern("report*").IsMatch("/data/docs/report.txt"));
        }

        [Fact]
        public void MruMovesRepeatToTopAndDropsOldest() {
            // With room for three, "A" replaces "a" as a repeat, keeping the new casing and moving
            // to the top; adding "d" then drops "b", the oldest.
            MruList mru = new MruList(3);
            mru.Add("a");
            mru.Add("b");
            mru.Add("c");
            mru.Add("A");
            Assert.Equal(new List<string> { "A", "c", "b" }, new List<string>(mru));
            mru.Add("d");
            Assert.Equal(new List<string> { "d", "A", "c" }, new List<string>(mru));
        }

        [Fact]
        public void I18nWordsZeroOneAndMany() {
            // Zero, one and many hits each pick their own resource; the 7 is passed through as the
            // second format argument.
            Assert.Equal(String.Format(Resources.MatchesFound0, 0, 7), I18nHelper.GetMatchesFoundText(0, 7));
            Assert.Equal(String.Format(Resources.MatchesFound1, 1, 7), I18nHelper.GetMatchesFoundText(1, 7));
            Assert.Equal(String.Format(Resources.MatchesFound2, 5, 7), I18nHelper.GetMatchesFoundText(5, 7));
            // -1 gives IndexAge0, the same text the form shows for a freshly saved index.
            Assert.Equal(Resources.IndexAge0, I18nHelper.GetDbAgeText(-1));
            Assert.Equal(Resources.IndexAge1, I18nHelper.GetDbAgeText(1));
            Assert.Equal(String.Format(Resources.IndexAge2, 3), I18nHelper.GetDbAgeText(3));
        }
    }
}
