/*
 * Checks the files a resize run produces: which pictures are taken, their scaled sizes, formats
 * and numbered names, and the mirrored subfolders. It also checks that the target is excluded from
 * input, that a run can be stopped midway, and that the form's fields are cleared and the settings
 * saved afterwards.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ImageManager.Tests
{
    // The resize itself, run by "Change Image Size" on its own thread.
    public class ResizeTests
    {
        [Fact]
        public void ResizeWritesEveryPictureAtTheRatioUnderNumberedNames()
        {
            string source = Ui.NewFolder();
            string target = Path.Combine(source, "resized");
            // Four files carry picture extensions, so the numbers get two digits. Sorted by path
            // they are a, b, broken and sub/c.
            Ui.MakePicture(Path.Combine(source, "a.JPG"), 200, 100, ImageFormat.Jpeg);
            Ui.MakePicture(Path.Combine(source, "b.png"), 120, 80, ImageFormat.Png);
            // This file matches a picture extension but fails to load, so it is skipped and takes
            // no number: c.gif becomes trip03, not trip04.
            File.WriteAllText(Path.Combine(source, "broken.jpg"), "not a picture");
            Ui.MakePicture(Path.Combine(source, "sub", "c.gif"), 64, 1, ImageFormat.Gif);
            // Not a picture extension, so it is never collected.
            File.WriteAllText(Path.Combine(source, "notes.txt"), "not a picture either");
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = source;
                Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text = "50";
                Ui.Get<CheckBox>(form, "checkBoxRenameFiles").Checked = true;
                Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix").Text = "trip";

                Ui.Resize(form, "Yes");

                // The upper-case .JPG is written in lower case, and the target mirrors the
                // source's sub folder.
                Assert.Equal(new[] { "sub", "trip01.jpg", "trip02.png" }, Directory.GetFileSystemEntries(target).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "trip03.gif" }, Directory.GetFiles(Path.Combine(target, "sub")).Select(Path.GetFileName));
                // 50% of 200x100 is 100x50.
                Assert.Equal(new Size(100, 50), Ui.PictureSize(Path.Combine(target, "trip01.jpg")));
                // The output keeps the input's format, JPEG here.
                Assert.Equal(ImageFormat.Jpeg, Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.Combine(target, "trip01.jpg")))).RawFormat);
                // 64x1 at 50% gives 32 by 0, and the height is raised to the 1-pixel minimum.
                Assert.Equal(new Size(32, 1), Ui.PictureSize(Path.Combine(target, "sub", "trip03.gif")));
                Assert.Equal("", Ui.Get<TextBox>(form, "textBoxFileProcessSoFar").Text + Ui.Get<TextBox>(form, "textBoxCurrentSizeScale").Text);
            }
            using (ImgMngrMainForm form = Ui.Start(false))
            {
                // The run's settings were saved when it ended, so a later form shows the source,
                // ratio and prefix.
                Assert.Equal(source, Ui.Get<TextBox>(form, "textBoxSourceLocation").Text);
                Assert.Equal("50", Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text);
                Ui.Get<CheckBox>(form, "checkBoxRenameFiles").Checked = true;
                Assert.Equal("trip", Ui.Get<TextBox>(form, "textBoxOutputFileNamePrefix").Text);
            }
        }

        [Fact]
        public void SubfoldersOnlyWhenTickedAndNeverTheTarget()
        {
            string source = Ui.NewFolder();
            string target = Path.Combine(source, "resized");
            Ui.MakePicture(Path.Combine(source, "a.bmp"), 40, 20, ImageFormat.Bmp);
            Ui.MakePicture(Path.Combine(source, "sub", "c.tif"), 20, 20, ImageFormat.Tiff);
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = source;
                Ui.Get<TextBox>(form, "textBoxSizeChangeRatio").Text = "50";
                // With recursion unticked only the top folder is searched, so sub/c.tif is
                // ignored.
                Ui.Get<CheckBox>(form, "checkBoxRecursive").Checked = false;
                Ui.Resize(form, "Yes");
                Assert.Equal(new[] { "a.bmp" }, Directory.GetFileSystemEntries(target).Select(Path.GetFileName));

                // The second run finds the first one's output in the target and leaves it out.
                Ui.Get<CheckBox>(form, "checkBoxRecursive").Checked = true;
                // The first run's a.bmp sits under the target and is left out, while the original
                // is scaled again from 40x20 to 20x10 and overwrites it. c.tif goes from 20x20 to
                // 10x10.
                Ui.Resize(form, "Yes");
                Assert.Equal(new[] { "a.bmp", "sub" }, Directory.GetFileSystemEntries(target).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new Size(20, 10), Ui.PictureSize(Path.Combine(target, "a.bmp")));
                Assert.Equal(new Size(10, 10), Ui.PictureSize(Path.Combine(target, "sub", "c.tif")));
            }
        }

        [Fact]
        public void StopEndsTheRunEarly()
        {
            string source = Ui.NewFolder();
            // Thirty large pictures keep the run busy long enough to be stopped partway.
            for (int i = 0; i < 30; i++)
            {
                Ui.MakePicture(Path.Combine(source, "IMG" + i.ToString("0000") + ".JPG"), 1600, 1200, ImageFormat.Jpeg);
            }
            using (ImgMngrMainForm form = Ui.Start())
            {
                Ui.Get<TextBox>(form, "textBoxSourceLocation").Text = source;
                Button button = Ui.Get<Button>(form, "buttonChangeImageSize");
                Ui.Click(button, "Yes");
                // The button reads Stop only while a run is going.
                Ui.PumpUntil(() => button.Text == "Stop");
                Ui.Click(button);
                Ui.PumpUntil(() => button.Text == "Change Image Size");

                // The worker checks its stop flag only before a picture, so the run ends without
                // reaching all 30.
                Assert.InRange(Directory.GetFiles(Path.Combine(source, "resized")).Length, 0, 29);
                // The file count box is emptied once the stopped run ends.
                Assert.Equal("", Ui.Get<TextBox>(form, "textBoxFileCountSoFar").Text);
            }
        }
    }
}
