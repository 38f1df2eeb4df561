/*
 * Checks the main form's start-up defaults, how the target follows the typed source, and how the
 * rename option enables the prefix. It also checks that settings saved by SaveSettings or by a run
 * come back in a form started later.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageManager.Tests
{
    // Start, folders, the rename option and the remembered settings.
    public class MainFormTests
    {
        [Fact]
        public void StartOpensTheWindowOnThePicturesFolderWithTheDefaults()
        {
            // Mono takes the Pictures folder from user-dirs.dirs under XDG_CONFIG_HOME.
            string config = Ui.NewFolder();
            string pictures = Ui.NewFolder();
            // Points the Pictures entry at a fresh folder, so the form's default source is a path
            // the test controls.
            File.WriteAllText(Path.Combine(config, "user-dirs.dirs"), "XDG_PICTURES_DIR=\"" + pictures + "\"\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                using (ImgMngrMainForm form = Ui.Start())
                {
                    Assert.Equal("Bulk Image Resize Manager", form.Text);
                    Assert.Equal(16, form.Icon.Width);
                    // The menu caption is expected with its trailing space.
                    Assert.Equal("Reset Settings ", Ui.MenuItem(form, "resetConfirmationDialogsToolStripMenuItem").Text);
                    Assert.Equal("About License", Ui.MenuItem(form, "aboutToolStripMenuItem").Text);
                    // Joined, the three progress boxes must give an empty string, so all are blank
                    // before any run.
                    Assert.Equal("", Ui.Get<TextBox>(form, "textBoxFileCountSoFar").Text + Ui.Get<TextBox>(form, "textBoxFileProcessSoFar").Text + Ui.Get<TextBox>(form, "textBoxCurrentSizeScale").Text);
                    Assert.Equal("30", Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text);
                    Assert.False(Ui.Get<CheckBox>(form, "checkBoxRenameFiles").Checked);
                    Assert.False(Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix").Enabled);
                    Assert.Equal("", Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix").Text);
                    Assert.Equal(pictures, Ui.Get<TextBox>(form, "textBoxSourceLocation").Text);
                    // The default target is the source with a backslash and "resized" appended.
                    Assert.Equal(pictures + "\\resized", Ui.Get<TextBox>(form, "textBoxTargetLocation").Text);
                }

                // A Pictures folder that does not exist is not offered.
                Directory.Delete(pictures);
                // With no existing Pictures folder the source stays blank, yet the target is still
                // derived from it, giving "\resized".
                using (ImgMngrMainForm form = Ui.Start())
                {
                    Assert.Equal("", Ui.Get<TextBox>(form, "textBoxSourceLocation").Text);
                    Assert.Equal("\\resized", Ui.Get<TextBox>(form, "textBoxTargetLocation").Text);
                }
            }
            finally
            {
                // Removing the variable keeps the redirected Pictures folder from reaching later
                // tests in this process.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            }
        }

        [Fact]
        public void TypingASourceMakesItsResizedSubfolderTheTarget()
        {
            using (ImgMngrMainForm form = Ui.Start())
            {
                // Surrounding spaces are trimmed and the trailing backslash is not doubled, so "
                // C:\Photos\ " gives "C:\Photos\resized".
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = " C:\\Photos\\ ";
                Assert.Equal("C:\\Photos\\resized", Ui.Get<TextBox>(form, "textBoxTargetLocation").Text);
            }
        }

        [Fact]
        public void TickingRenameEnablesThePrefixWithTheRememberedOne()
        {
            using (ImgMngrMainForm form = Ui.Start())
            {
                // Saves a prefix without any run, so only the stored settings can supply it to the
                // next form.
                form.SaveSettings(Ui.NewFolder(), 30, "holiday");
            }
            using (ImgMngrMainForm form = Ui.Start(false))
            {
                CheckBox rename = Ui.Get<CheckBox>(form, "checkBoxRenameFiles");
                TextBox prefix = Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix");
                // The remembered prefix appears only while rename is ticked; unticking empties and
                // disables the box again.
                rename.Checked = true;
                Assert.True(prefix.Enabled);
                Assert.Equal("holiday", prefix.Text);
                rename.Checked = false;
                Assert.False(prefix.Enabled);
                Assert.Equal("", prefix.Text);
            }
        }

        [Fact]
        public void SettingsAreThereAfterARestart()
        {
            string source = Ui.NewFolder();
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = source;
                // Yes with "Don't ask me again" to creating the target; the run saves the flag.
                Ui.Resize(form, "Yes!");
                // An empty prefix keeps the one remembered before.
                form.SaveSettings(source, 45, "trip");
                form.SaveSettings(source, 45, "");
            }
            // The source has no pictures, so the target the run created is empty and a plain
            // delete works. The next run must recreate it.
            Directory.Delete(source + "\\resized");
            using (ImgMngrMainForm form = Ui.Start(false))
            {
                Assert.Equal(source, Ui.Get<TextBox>(form, "textBoxSourceLocation").Text);
                // Ratio 45 comes from the last SaveSettings call, whose empty prefix left "trip"
                // stored.
                Assert.Equal("45", Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text);
                Ui.Get<CheckBox>(form, "checkBoxRenameFiles").Checked = true;
                Assert.Equal("trip", Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix").Text);
                // The missing target is created without asking.
                Ui.Resize(form);
                // The target is created with no answer passed, so the saved choice not to ask
                // survived the restart.
                Assert.True(Directory.Exists(source + "\\resized"));
            }
        }
    }
}
