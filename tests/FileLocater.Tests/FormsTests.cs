using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FileLocater.Properties;
using Xunit;

namespace FileLocater.Tests {
    public class FormsTests {
        [Fact]
        public void MainWindowWithoutIndexAsksForOne() {
            File.Delete(Program.MyDbFnm);
            using (FileLocaterForm form = new FileLocaterForm()) {
                form.Show();
                LinkLabel age = FormHelper.Get<LinkLabel>(form, "linkLabelAge");
                Assert.True(FormHelper.PumpUntil(() => age.Text == Resources.IndexNotBuilt));
                Assert.Equal(Color.Red, age.ForeColor);
                Assert.False(FormHelper.Get<Button>(form, "buttonLocate").Enabled);
            }
        }

        [Fact]
        public void SearchFillsResultsAndIsRememberedAfterRestart() {
            FilenameDb db = new FilenameDb();
            db.Add("/data/docs");
            db.Add("/data/docs/report.txt");
            db.Add("/data/pics/cat.jpg");
            db.Save(Program.MyDbFnm);
            try {
                using (FileLocaterForm form = new FileLocaterForm()) {
                    form.Show();
                    ComboBox type = FormHelper.Get<ComboBox>(form, "comboBoxLocateType");
                    ComboBox pattern = FormHelper.Get<ComboBox>(form, "comboBoxLocate");
                    Button locate = FormHelper.Get<Button>(form, "buttonLocate");
                    Label hits = FormHelper.Get<Label>(form, "labelHitsFound");
                    ListView matches = FormHelper.Get<ListView>(form, "listViewMatches");
                    LinkLabel age = FormHelper.Get<LinkLabel>(form, "linkLabelAge");
                    // Shown restores the saved pattern type, so the search waits for it.
                    Assert.True(FormHelper.PumpUntil(() => age.Text == Resources.IndexAge0));
                    Assert.True(locate.Enabled);

                    type.SelectedIndex = 1;     // locate
                    pattern.Text = "DOCS";
                    locate.PerformClick();
                    Assert.True(FormHelper.PumpUntil(() => hits.Text.Length > 0));

                    Assert.Equal(2, matches.Items.Count);
                    Assert.StartsWith("2 matches", hits.Text);
                    Assert.Equal("DOCS", pattern.Items[0]);
                    form.Close();
                }
                Settings.Default.Reload();
                Assert.Equal(1, Settings.Default.LocateType);
                Assert.Equal("DOCS", Settings.Default.LocatePatternMru[0]);
            } finally {
                File.Delete(Program.MyDbFnm);
            }
        }

        [Fact]
        public void SearchThreadEndsQuietlyWhenWindowClosesDuringSearch() {
            FilenameDb db = new FilenameDb();
            db.Add("/data/docs");
            FileLocaterForm form = new FileLocaterForm();
            form.Show();
            form.Close();
            Assert.True(form.IsDisposed);

            // A search thread as buttonLocate_Click starts it, run here so that what it throws is
            // seen: its first match goes to the closed window.
            typeof(FileLocaterForm).GetField("sequencer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new FilenameDb.Sequencer(db));
            MethodInfo locateThread = typeof(FileLocaterForm).GetMethod("LocateThread", BindingFlags.Instance | BindingFlags.NonPublic);
            Exception error = null;
            Thread thread = new Thread(delegate () {
                try {
                    locateThread.Invoke(form, new object[] { new GlobPattern("*") });
                } catch (Exception ex) {
                    error = ex.InnerException;
                }
            });
            thread.Start();
            thread.Join();
            Assert.Null(error);
        }

        [Fact]
        public void ResultTipDescribesFileFolderOrMissing() {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.Combine(dir, "a.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllText(file, "12345");
            MethodInfo summary = typeof(FileLocaterForm).GetMethod("GetFileSummary", BindingFlags.Instance | BindingFlags.NonPublic);
            using (FileLocaterForm form = new FileLocaterForm()) {
                Assert.Equal(String.Format(Resources.FileInfoFile, 5L, File.GetLastWriteTime(file)), summary.Invoke(form, new object[] { file }));
                Assert.Equal(String.Format(Resources.FileInfoDir, Directory.GetLastWriteTime(dir)), summary.Invoke(form, new object[] { dir }));
                Assert.Equal(Resources.FileInfoNoExist, summary.Invoke(form, new object[] { dir + "/gone" }));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SystemMenuAboutCommandOpensAboutBox() {
            using (FileLocaterForm form = new FileLocaterForm()) {
                form.Show();
                string shown = null;
                Form about = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate {
                    foreach (Form open in Application.OpenForms) {
                        if (open is AboutForm) {
                            timer.Stop();
                            about = open;
                            shown = FormHelper.Get<Label>(open, "labelTitle").Text + "|" + FormHelper.Get<Label>(open, "labelLicense").Text;
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();

                Message m = Message.Create(form.Handle, 0x0112, (IntPtr)0x100, IntPtr.Zero);
                typeof(FileLocaterForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { m });

                Assert.Equal(Program.MyTitle + "|" + Resources.License, shown);
                Assert.True(about.IsDisposed);
            }
        }

        [Fact]
        public void OpenDialogAndIndexDialogAreDisposedOnceClosed() {
            List<Form> closed = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate {
                foreach (Form open in Application.OpenForms) {
                    if (open is RunForm || open is IndexForm) {
                        closed.Add(open);
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            using (FileLocaterForm form = new FileLocaterForm()) {
                form.Show();
                typeof(FileContextMenu).GetMethod("Popup_OpenDialog", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new FileContextMenu("/data/docs"), new object[] { null, EventArgs.Empty });
                typeof(FileLocaterForm).GetMethod("BuildDb", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }
            timer.Stop();

            Assert.Equal(2, closed.Count);
            Assert.All(closed, dialog => Assert.True(dialog.IsDisposed));
        }

        [Fact]
        public void StartProcessRunsProgramWithArguments() {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string script = Path.Combine(dir, "run.sh");
            string output = Path.Combine(dir, "out.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > \"" + output + "\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();

            RunForm.StartProcess(script, "\"two words\"");

            Assert.True(FormHelper.PumpUntil(() => File.Exists(output) && new FileInfo(output).Length > 0));
            Assert.Equal("two words", File.ReadAllText(output));
            Directory.Delete(dir, true);
        }
    }
}
