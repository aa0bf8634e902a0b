/*
 * Drives the real FileLocaterForm, AboutForm and RunForm through live window handles: designer
 * controls and private methods are reached by reflection through FormHelper, and results are
 * awaited by pumping messages. The tests share the index file at Program.MyDbFnm and
 * Settings.Default, so each test deletes the index before or after use so that later tests start
 * without one.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FileLocater.Properties;
using Xunit;

namespace FileLocater.Tests {
    public class FormsTests {
        [Fact]
        public void MainWindowWithoutIndexAsksForOne() {
            // With no index on disk, the form is expected to show IndexNotBuilt in red and keep
            // Locate disabled.
            File.Delete(Program.MyDbFnm);
            using (FileLocaterForm form = new FileLocaterForm()) {
                form.Show();
                LinkLabel age = FormHelper.Get<LinkLabel>(form, "linkLabelAge");
                // The label is polled while messages are pumped, so an update made from a queued
                // event is seen; PumpUntil gives false after 20 seconds, which fails the
                // assertion.
                Assert.True(FormHelper.PumpUntil(() => age.Text == Resources.IndexNotBuilt));
                Assert.Equal(Color.Red, age.ForeColor);
                Assert.False(FormHelper.Get<Button>(form, "buttonLocate").Enabled);
            }
        }

        [Fact]
        public void SearchFillsResultsAndIsRememberedAfterRestart() {
            // Three names are saved where the form looks for its index, so it opens with a usable
            // index whose age reads as IndexAge0.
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
                    // Upper-case "DOCS" still hits "/data/docs" and "/data/docs/report.txt" but
                    // not "/data/pics/cat.jpg", which gives the two matches asserted below.
                    pattern.Text = "DOCS";
                    locate.PerformClick();
                    // The hits label stays empty until the search has reported, so its first text
                    // marks the end of the search.
                    Assert.True(FormHelper.PumpUntil(() => hits.Text.Length > 0));

                    Assert.Equal(2, matches.Items.Count);
                    Assert.StartsWith("2 matches", hits.Text);
                    // The searched pattern is expected at the top of the combo's recent list.
                    Assert.Equal("DOCS", pattern.Items[0]);
                    form.Close();
                }
                // Closing the form is what should store the settings; Reload reads them back from
                // the settings file, so these asserts check the stored values and not the
                // in-memory ones.
                Settings.Default.Reload();
                Assert.Equal(1, Settings.Default.LocateType);
                Assert.Equal("DOCS", Settings.Default.LocatePatternMru[0]);
            } finally {
                File.Delete(Program.MyDbFnm);
            }
        }

        [Fact]
        public void ResultTipDescribesFileFolderOrMissing() {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.Combine(dir, "a.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllText(file, "12345");
            // GetFileSummary is private, so it is called through reflection against a real
            // five-byte file, its folder and a path that was never created.
            MethodInfo summary = typeof(FileLocaterForm).GetMethod("GetFileSummary", BindingFlags.Instance | BindingFlags.NonPublic);
            using (FileLocaterForm form = new FileLocaterForm()) {
                // A file gives its size as a long plus its write time, a folder gives only its
                // time, and a missing path gives the unformatted FileInfoNoExist text.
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
                // Ticks keep arriving while the About box's message loop runs, so the timer can
                // read its labels and close it; the assertion after the WndProc call expects that
                // to have happened.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate {
                    foreach (Form open in Application.OpenForms) {
                        if (open is AboutForm) {
                            timer.Stop();
                            shown = FormHelper.Get<Label>(open, "labelTitle").Text + "|" + FormHelper.Get<Label>(open, "labelLicense").Text;
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();

                // 0x0112 is WM_SYSCOMMAND, and this test expects the form to treat the wParam
                // 0x100 as its About command.
                Message m = Message.Create(form.Handle, 0x0112, (IntPtr)0x100, IntPtr.Zero);
                // WndProc is protected, so it is invoked directly instead of posting the message
                // through the system queue.
                typeof(FileLocaterForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { m });

                Assert.Equal(Program.MyTitle + "|" + Resources.License, shown);
            }
        }

        [Fact]
        public void StartProcessRunsProgramWithArguments() {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string script = Path.Combine(dir, "run.sh");
            string output = Path.Combine(dir, "out.txt");
            Directory.CreateDirectory(dir);
            // The script writes its first argument, with no newline, to out.txt, so the quoted
            // "two words" must reach it as a single argument.
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > \"" + output + "\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();

            RunForm.StartProcess(script, "\"two words\"");

            // The child may still be running when StartProcess returns, so the test polls until
            // the output file has content.
            Assert.True(FormHelper.PumpUntil(() => File.Exists(output) && new FileInfo(output).Length > 0));
            Assert.Equal("two words", File.ReadAllText(output));
            Directory.Delete(dir, true);
        }
    }
}
