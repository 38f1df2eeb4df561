using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// One display and one UI thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageManager.Tests
{
    // Drives the real forms as a user does: starts the program's main form, clicks, answers the
    // modal dialogs and pumps messages while the resize runs on its own thread.
    static class Ui
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ImageManager.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Opens the main window. Mono keeps the user settings under XDG_DATA_HOME, so a new store
        // in a temporary folder keeps the tests apart and leaves the user's own settings alone;
        // without it the window opens on the settings of the previous start.
        public static ImgMngrMainForm Start(bool newSettingsStore = true)
        {
            if (newSettingsStore)
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", NewFolder());
            }
            ImgMngrMainForm form = new ImgMngrMainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripItem MenuItem(ImgMngrMainForm form, string name)
        {
            return ((ToolStripMenuItem)form.MainMenuStrip.Items["mainMenuToolStripMenuItem"]).DropDownItems[name];
        }

        // Runs the click and answers each dialog it opens with the next answer: the name of a
        // button ("Yes", "No", "OK"), with "!" to tick "Don't ask me again" first. A dialog
        // without that button, or beyond the answers, is closed and fails the test. Returns the
        // dialogs with the texts they showed.
        public static List<(Form dialog, string text)> Click(Action click, params string[] answers)
        {
            List<(Form dialog, string text)> seen = new List<(Form dialog, string text)>();
            string failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => (f is MessageWindow || f is AboutForm) && f.Visible);
                    if (dialog == null || seen.Any(s => s.dialog == dialog))
                    {
                        return;
                    }
                    seen.Add((dialog, dialog.Text + "\n" + string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text))));
                    string answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : "";
                    Control button = dialog.Controls["button" + answer.TrimEnd('!')];
                    if (button == null || !button.Visible)
                    {
                        failure = failure ?? "no " + answer + " button in: " + seen.Last().text;
                        dialog.Close();
                        return;
                    }
                    if (answer.EndsWith("!"))
                    {
                        ((CheckBox)dialog.Controls["checkBoxDontAskAgain"]).Checked = true;
                    }
                    ((Button)button).PerformClick();
                };
                timer.Start();
                click();
            }
            Assert.Null(failure);
            Assert.Equal(answers.Length, seen.Count);
            return seen;
        }

        public static List<(Form dialog, string text)> Click(Button button, params string[] answers)
        {
            return Click(button.PerformClick, answers);
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // Clicks "Change Image Size" and waits until the run has turned it into "Stop" and back.
        public static void Resize(ImgMngrMainForm form, params string[] answers)
        {
            Button button = Get<Button>(form, "buttonChangeImageSize");
            bool started = false;
            EventHandler onTextChanged = delegate { started |= button.Text == "Stop"; };
            button.TextChanged += onTextChanged;
            Click(button, answers);
            PumpUntil(() => started && button.Text == "Change Image Size");
            button.TextChanged -= onTextChanged;
        }

        public static void MakePicture(string file, int width, int height, ImageFormat format)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (Bitmap bitmap = new Bitmap(width, height))
            using (FileStream stream = File.Create(file))
            {
                bitmap.Save(stream, format);
            }
        }

        public static Size PictureSize(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            using (Image image = Image.FromStream(stream))
            {
                return image.Size;
            }
        }
    }
}
