/*
 * Checks the refusals and confirmation questions before a resize, and the two menu items, through
 * the main form's named controls. Each test fills the inputs and presses the resize button or a
 * menu item with a given answer. It then checks the single dialog's text and the state of the form
 * and folders afterwards.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ImageManager.Tests
{
    // The checks and questions before a resize, and the two menu items.
    public class DialogTests
    {
        /// <summary>
        /// Each row names a kind of source and target, and the lines below map these to real paths.
        /// "missing" is a subfolder that is never created, and "share" is the same folder reached
        /// through the machine's share path, so that refusal rests on location rather than
        /// spelling.
        /// </summary>
        [Theory]
        [InlineData("", "", "30", "", "Choose source folder")]
        [InlineData("missing", "", "30", "", "Source folder is not valid")]
        [InlineData("source", "", "30", "", "Choose target folder")]
        [InlineData("source", "source", "30", "", "Source and Target folders cannot be same")]
        [InlineData("source", "share", "30", "", "Source and Target folders refer to same location")]
        [InlineData("root", "root", "30", "", "Source and Target folders cannot be same")]
        [InlineData("source", "target", "abc", "", "Size Change Ratio must be a positive integer")]
        [InlineData("source", "target", "0", "", "Size Change Ratio must be a positive integer")]
        [InlineData("source", "target", "30", "my.jpg", "Don't use the following character in the file name prefix: .")]
        public void ChecksRefuseTheRunWithTheirError(string source, string target, string ratio, string prefix, string error)
        {
            // No refused run may write into this folder, and the last assertion checks that it
            // stays empty.
            string folder = Ui.NewFolder();
            // A root keeps its separator: "/" here, as "C:\" on Windows.
            string sourceText = source == "root" ? "/" : source == "missing" ? folder + "\\missing" : source == "" ? "" : folder;
            // The same folder as the machine's admin share: "\\PC1\" + the local path.
            string targetText = target == "root" ? "/" : target == "source" ? folder + "\\" : target == "share" ? "\\\\" + Environment.MachineName + "\\" + folder : target == "" ? "" : folder + "\\out";
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = sourceText;
                Ui.Get<TextBox>(form, "textBoxTargetLocation").Text = targetText;
                Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text = ratio;
                // Rename is ticked in every row so the prefix box takes part in the checks.
                Ui.Get<CheckBox>(form, "checkBoxRenameFiles").Checked = true;
                Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix").Text = prefix;

                var dialogs = Ui.Click(Ui.Get<Button>(form, "buttonChangeImageSize"), "OK");

                // The error is expected after two line breaks, the blank lines that the form's
                // messages begin with.
                Assert.Contains("\r\n\r\n" + error, dialogs.Single().text);
                // The button keeps its idle caption, which shows no run started; during a run it
                // reads Stop.
                Assert.Equal("Change Image Size", Ui.Get<Button>(form, "buttonChangeImageSize").Text);
                Assert.Empty(Directory.GetFileSystemEntries(folder));
            }
        }

        /// <summary>
        /// The ratio rows ask at exactly 100 and above 500. The target rows decide beforehand
        /// whether the target folder exists and whether it holds a file.
        /// </summary>
        [Theory]
        [InlineData("100", true, false, "You have chosen \"Change Ratio in Dimensions\" as 100%.")]
        [InlineData("501", true, false, "You are trying to enlarge the pictures more than 5 times. Are you sure?")]
        [InlineData("50", false, false, "Target folder does not exist, do you want to create it?")]
        [InlineData("50", true, true, "Target folder is not empty, do you want to continue?")]
        public void QuestionsStopOnNoAndAreNotAskedAgain(string ratio, bool targetExists, bool targetHasFile, string question)
        {
            string source = Ui.NewFolder();
            string target = Path.Combine(source, "resized");
            Ui.MakePicture(Path.Combine(source, "a.png"), 4, 4, ImageFormat.Png);
            // Restores the target to the row's state, because a run creates it and writes a.png,
            // so each phase must start over.
            Action prepareTarget = delegate
            {
                if (Directory.Exists(target))
                {
                    Directory.Delete(target, true);
                }
                if (targetExists)
                {
                    Directory.CreateDirectory(target);
                }
                if (targetHasFile)
                {
                    File.WriteAllText(Path.Combine(target, "old.txt"), "old");
                }
            };
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = source;
                Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text = ratio;

                prepareTarget();
                // On No the question is the only dialog, the target is left as it was and no
                // picture is written.
                var dialogs = Ui.Click(Ui.Get<Button>(form, "buttonChangeImageSize"), "No");
                Assert.Contains(question, dialogs.Single().text);
                Assert.Equal(targetExists, Directory.Exists(target));
                Assert.False(File.Exists(Path.Combine(target, "a.png")));

                Ui.Resize(form, "Yes!");
                Assert.True(File.Exists(Path.Combine(target, "a.png")));

                prepareTarget();
                // The last run passes no answer yet must still write the picture, so the question
                // is not asked again.
                Ui.Resize(form);
                Assert.True(File.Exists(Path.Combine(target, "a.png")));
            }
        }

        [Fact]
        public void ResetSettingsAsksTheQuestionsAgain()
        {
            string source = Ui.NewFolder();
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = source;
                Ui.Resize(form, "Yes!");
                // The source holds no pictures, so the run leaves the target empty and a plain
                // delete succeeds. Its absence brings the creation question back.
                Directory.Delete(source + "\\resized");

                var dialogs = Ui.Click(Ui.MenuItem(form, "resetConfirmationDialogsToolStripMenuItem").PerformClick, "OK");
                Assert.Contains("Confirmation dialogs have been reset to the factory settings", dialogs.Single().text);
                // The captured text is expected to lead with the program's name, which is
                // MessageWindow's designer caption.
                Assert.StartsWith("Bulk Image Resize Manager\n", dialogs.Single().text);
            }
            // The reset is saved at once: the next start asks again.
            using (ImgMngrMainForm form = Ui.Start(false))
            {
                // A later start asks again, so the reset was stored rather than kept only in the
                // closed form.
                var dialogs = Ui.Click(Ui.Get<Button>(form, "buttonChangeImageSize"), "No");
                Assert.Contains("Target folder does not exist", dialogs.Single().text);
            }
        }

        [Fact]
        public void AboutLicenseOpensTheAboutDialogOverTheWindow()
        {
            using (ImgMngrMainForm form = Ui.Start())
            {
                var dialogs = Ui.Click(Ui.MenuItem(form, "aboutToolStripMenuItem").PerformClick, "OK");
                Form about = dialogs.Single().dialog;
                Assert.Contains("Bulk Image Resize Manager", dialogs.Single().text);
                Assert.Contains("Version " + typeof(ImgMngrMainForm).Assembly.GetName().Version, dialogs.Single().text);
                Assert.Same(form, about.Owner);
                // Integer halving may put the centres a pixel apart. For example, owner Left 100,
                // Width 800 and dialog Width 301 give Left 349 and centre 499, against the owner's
                // 500.
                Assert.InRange(about.Left + about.Width / 2 - (form.Left + form.Width / 2), -1, 1);
                // After OK the dialog is closed and no longer shown.
                Assert.False(about.Visible);
            }
        }
    }
}
