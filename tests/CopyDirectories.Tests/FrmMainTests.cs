/*
 * Drives the main form through its load, browse, copy and close paths. The tests check the text
 * box, the Copy button, the saved default path and the folders created on disk. Each test shows a
 * form for a chosen saved path and then clicks buttons. Answer must be armed before any click that
 * opens a dialog, because the click does not return until the dialog closes. Tests share the saved
 * setting and the open forms, so they run one at a time, and Dispose restores the setting.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CopyDirectories.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CopyDirectories.Tests
{
    // Drives the real form under X (Xvfb in CI). Modal dialogs are answered by a timer that ticks
    // inside their message loop, finds the open dialog and presses its button.
    public class FrmMainTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly string savedPath = MySettingsProperty.Settings.DefaultPath;

        public void Dispose()
        {
            MySettingsProperty.Settings.DefaultPath = savedPath;
            Directory.Delete(folder, true);
            if (Directory.Exists(folder + "_Bak"))
            {
                Directory.Delete(folder + "_Bak", true);
            }
        }

        private static FrmMain ShowForm(string defaultPath)
        {
            // Set before Show, because the tests expect the form's load to copy this value into
            // the text box.
            MySettingsProperty.Settings.DefaultPath = defaultPath;
            var form = new FrmMain();
            form.Show();
            return form;
        }

        // Presses the button named buttonText on the next modal dialog, after before(dialog) has run.
        private static void Answer(string buttonText, Action<Form> before = null)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // A tick that comes before the dialog opens finds no modal form and waits for the
                // next 50 ms tick.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }
                // Disposed before the click so that this timer cannot also answer a later dialog;
                // First throws if no button has exactly this text.
                timer.Dispose();
                before?.Invoke(dialog);
                dialog.Controls.OfType<Button>().First(b => b.Text == buttonText).PerformClick();
            };
            timer.Start();
        }

        private static string ClickCopy(FrmMain form)
        {
            // Filled in by the timer callback while PerformClick is still blocked inside the
            // message box.
            string message = null;
            // The message box draws its text itself; it keeps it in a private string field.
            Answer("OK", box => message = string.Concat(box.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string) && f.DeclaringType == box.GetType())
                .Select(f => f.GetValue(box))));
            form.BtCopy.PerformClick();
            return message;
        }

        private static byte[] IconBytes(System.Drawing.Icon icon)
        {
            var stream = new MemoryStream();
            icon.Save(stream);
            return stream.ToArray();
        }

        [Fact]
        public void StartRunsFrmMainAsMainFormWithNetworkIcon()
        {
            // Reads the form through the same property that OnCreateMainForm assigns to MainForm,
            // so the check is on the instance Run shows.
            FrmMain form = MyProject.Forms.FrmMain;
            bool shown = false;
            byte[] icon = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Runs once, after Run has shown the form; closing all forms ends Run, because
                // shutdown follows the main form closing.
                timer.Dispose();
                shown = form.Visible;
                icon = IconBytes(form.Icon);
                // ToList takes a copy first, since closing a form removes it from OpenForms during
                // the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    open.Close();
                }
            };
            timer.Start();

            MyProject.Application.Run(new string[0]);

            Assert.True(shown);
            Assert.Equal(IconBytes(My.Resources.Resources.Network), icon);
        }

        [Fact]
        public void LoadRestoresSavedPathAndEnablesCopyOnlyWhenOneIsSaved()
        {
            // A non-empty saved path must fill the box and enable Copy, and an empty one must
            // leave Copy disabled.
            using (FrmMain form = ShowForm(folder))
            {
                Assert.Equal(folder, form.TxtDirectory.Text);
                Assert.True(form.BtCopy.Enabled);
            }
            using (FrmMain form = ShowForm(""))
            {
                Assert.Equal("", form.TxtDirectory.Text);
                Assert.False(form.BtCopy.Enabled);
            }
        }

        [Fact]
        public void BrowseStartsAtProgramFolderAndOkFillsWhileCancelClears()
        {
            using (FrmMain form = ShowForm(""))
            {
                string startPath = null;
                // Records where the folder dialog starts, then selects the temp folder before OK
                // is pressed.
                Answer("OK", dialog =>
                {
                    startPath = form.BrowseFolder.SelectedPath;
                    form.BrowseFolder.SelectedPath = folder;
                });
                form.BtBrowse.PerformClick();
                // The dialog must start in the folder that holds the program assembly.
                Assert.Equal(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), startPath);
                Assert.Equal(folder, form.TxtDirectory.Text);
                Assert.True(form.BtCopy.Enabled);

                // Cancel must clear the box and disable Copy instead of keeping the earlier
                // choice.
                Answer("Cancel");
                form.BtBrowse.PerformClick();
                Assert.Equal("", form.TxtDirectory.Text);
                Assert.False(form.BtCopy.Enabled);
            }
        }

        [Fact]
        public void CopyCreatesEveryNestedFolderUnderBakWithoutFiles()
        {
            // Four folders in all (A, B inside A, C inside B, and D) plus one file that must not
            // be copied, so the message must count 4.
            Directory.CreateDirectory(Path.Combine(folder, "A", "B", "C"));
            Directory.CreateDirectory(Path.Combine(folder, "D"));
            File.WriteAllText(Path.Combine(folder, "A", "file.txt"), "x");
            using (FrmMain form = ShowForm(folder))
            {
                Assert.Contains("4 sub directories created.", ClickCopy(form));
            }
            // The backup is a sibling folder with the source folder's name plus "_Bak".
            string backup = folder + "_Bak";
            Assert.True(Directory.Exists(Path.Combine(backup, "A", "B", "C")));
            Assert.True(Directory.Exists(Path.Combine(backup, "D")));
            Assert.Equal(4, Directory.GetDirectories(backup, "*", SearchOption.AllDirectories).Length);
            Assert.Empty(Directory.GetFiles(backup, "*", SearchOption.AllDirectories));

            // A closing separator typed by hand gives the same sibling folder.
            Directory.Delete(backup, true);
            using (FrmMain form = ShowForm(folder + Path.DirectorySeparatorChar))
            {
                ClickCopy(form);
            }
            Assert.True(Directory.Exists(Path.Combine(backup, "A", "B", "C")));
        }

        [Fact]
        public void CopyOfFolderWithoutSubFoldersOrOfMissingFolderSaysSoAndCreatesNothing()
        {
            using (FrmMain form = ShowForm(folder))
            {
                // A folder with no subfolders and a folder that does not exist each give a
                // message, and neither creates a backup folder.
                Assert.Contains("There is no sub directory.", ClickCopy(form));
                form.TxtDirectory.Text = Path.Combine(folder, "Missing");
                Assert.Contains("The directory does not exist.", ClickCopy(form));
            }
            Assert.False(Directory.Exists(folder + "_Bak"));
        }

        [Fact]
        public void CloseSavesTheBoxOnlyWhenCopyIsEnabled()
        {
            FrmMain form = ShowForm(folder);
            // Copy is enabled because the form loaded a saved path, so closing must save the
            // edited text.
            form.TxtDirectory.Text = folder + "2";
            form.Close();
            // Reload reads the settings back from storage, so a match shows the value was saved
            // and not just held in memory.
            MySettingsProperty.Settings.Reload();
            Assert.Equal(folder + "2", MySettingsProperty.Settings.DefaultPath);

            form = ShowForm(folder);
            // With Copy disabled, closing must leave the saved path as it was, even though the box
            // changed.
            form.BtCopy.Enabled = false;
            form.TxtDirectory.Text = "not saved";
            form.Close();
            Assert.Equal(folder, MySettingsProperty.Settings.DefaultPath);
        }
    }
}
