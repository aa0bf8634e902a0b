/*
 * Checks the directory walker, the indexing dialog and the saved name database against a temporary
 * tree holding a/x.txt and skip/y.txt. xUnit builds a new instance for each test, so every test
 * gets its own random root, and Dispose deletes it afterwards. Walk collects the names and the
 * failing folders from DirectoryTree.TraverseTree, and Names reads a FilenameDb back through its
 * Sequencer in stored order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FileLocater.Properties;
using Xunit;

namespace FileLocater.Tests {
    public class IndexTests : IDisposable {
        private string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public IndexTests() {
            Directory.CreateDirectory(Path.Combine(root, "a"));
            Directory.CreateDirectory(Path.Combine(root, "skip"));
            File.WriteAllText(Path.Combine(root, "a", "x.txt"), "x");
            File.WriteAllText(Path.Combine(root, "skip", "y.txt"), "y");
        }

        public void Dispose() {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// GetNext returns null after the last name, which ends the loop; the list keeps the
        /// database's own order.
        /// </summary>
        private static List<string> Names(FilenameDb db) {
            List<string> names = new List<string>();
            FilenameDb.Sequencer sequencer = new FilenameDb.Sequencer(db);
            string fnm;
            while ((fnm = sequencer.GetNext()) != null) {
                names.Add(fnm);
            }
            return names;
        }

        private List<string> Walk(DirectoryTree tree, List<string> errors) {
            List<string> names = new List<string>();
            // The name callback returns true so the walk goes on; the error callback records only
            // the failing path. Walk sorts the result, so the tests do not depend on traversal
            // order.
            tree.TraverseTree(delegate (string fnm) { names.Add(fnm); return true; },
                delegate (string fnm, string msg) { errors.Add(fnm); });
            names.Sort();
            return names;
        }

        [Fact]
        public void IndexProgressFormIndexesFolderAndSavesIt() {
            string saveAs = Path.Combine(root, "index.db");
            // The root is indexed with skip excluded, so only a and a/x.txt are expected; the root
            // itself, skip, y.txt and index.db do not appear.
            IndexProgressForm form = new IndexProgressForm(new List<string> { root }, new List<string> { Path.Combine(root, "skip") }, saveAs);
            // AutoClose lets ShowDialog return OK once indexing ends, with no click.
            form.AutoClose = true;

            Assert.Equal(DialogResult.OK, form.ShowDialog());

            List<string> names = Names(form.Db);
            names.Sort();
            Assert.Equal(new List<string> { Path.Combine(root, "a"), Path.Combine(root, "a", "x.txt") }, names);
            FilenameDb loaded = new FilenameDb();
            loaded.Load(saveAs);
            // Both lists stay unsorted here, so the file must keep the names in the same order as
            // well as the same set.
            Assert.Equal(Names(form.Db), Names(loaded));
        }

        [Fact]
        public void ExcludedPathIsSkippedWhateverItsCase() {
            DirectoryTree tree = new DirectoryTree(root);
            // The exclusion is spelled "SKIP" while the folder on disk is "skip", and the walk is
            // still expected to leave it out.
            tree.ExcludedPaths = new List<string> { Path.Combine(root, "SKIP") };
            Assert.DoesNotContain(Walk(tree, new List<string>()), name => name.StartsWith(Path.Combine(root, "skip")));
        }

        [Fact]
        public void UnreadableFolderIsReportedAndWalkGoesOn() {
            string gone = Path.Combine(root, "a");
            List<string> errors = new List<string>();
            List<string> names = new List<string>();
            // The folder is removed as soon as it is named, so reading it fails.
            bool done = new DirectoryTree(root).TraverseTree(delegate (string fnm) {
                names.Add(fnm);
                if (fnm == gone) {
                    Directory.Delete(gone, true);
                }
                return true;
            }, delegate (string fnm, string msg) { errors.Add(fnm); });

            // A folder that cannot be read is passed to the error callback once, the walk still
            // reaches skip/y.txt, and the overall result stays true.
            Assert.True(done);
            Assert.Equal(new List<string> { gone }, errors);
            Assert.Contains(Path.Combine(root, "skip", "y.txt"), names);
        }

        [Fact]
        public void FalseFromCallbackStopsWalk() {
            int visited = 0;
            // Returning false from the first callback ends the walk at once, and TraverseTree then
            // returns false.
            bool done = new DirectoryTree(root).TraverseTree(delegate (string fnm) { visited++; return false; },
                delegate (string fnm, string msg) { });
            Assert.False(done);
            Assert.Equal(1, visited);
        }

        [Fact]
        public void LinkIsListedButNotFollowed() {
            string link = Path.Combine(root, "a", "loop");
            // The link in a points back to the root, so following it would loop; it must be listed
            // but nothing beneath it.
            Process.Start("ln", "-s " + root + " " + link).WaitForExit();
            List<string> names = Walk(new DirectoryTree(root), new List<string>());
            Assert.Contains(link, names);
            Assert.DoesNotContain(names, name => name.StartsWith(link + "/"));
        }

        [Fact]
        public void SaveAndLoadGiveBackSameNames() {
            FilenameDb db = new FilenameDb();
            // Non-ASCII characters and an out-of-order "/d" check that encoding and insertion
            // order survive the round trip.
            List<string> names = new List<string> { "/data/docs", "/data/docs/r\u00e9sum\u00e9.txt", "/d", "/data/pics" };
            names.ForEach(db.Add);
            string file = Path.Combine(root, "names.db");
            db.Save(file);

            FilenameDb loaded = new FilenameDb();
            loaded.Load(file);
            Assert.Equal(names, Names(loaded));
            Assert.Equal(db.IndexDate, loaded.IndexDate);
        }

        [Theory]
        [InlineData(0x12345678, 0, "FileLocaterFileNot")]
        [InlineData(0x434f4c56, 1, "FileLocaterFileVersionMismatch")]
        public void LoadRejectsWrongIdOrVersion(int id, int version, string message) {
            string file = Path.Combine(root, "bad.db");
            // Only an id and a version are written, and the header check in Load is expected to
            // fail before any names are read.
            using (BinaryWriter writer = new BinaryWriter(File.Create(file))) {
                writer.Write(id);
                writer.Write(version);
            }
            ApplicationException ex = Assert.Throws<ApplicationException>(() => new FilenameDb().Load(file));
            Assert.Equal(String.Format(Resources.ResourceManager.GetString(message), file), ex.Message);
        }
    }
}
