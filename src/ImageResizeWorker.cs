using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ImageManager
{
    // Resizes the pictures of a source folder into a target folder on a background thread and
    // reports its progress to the main form.
    public class ImageResizeWorker
    {
        private static readonly string[] pictureExtensions = new string[] { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        private ImgMngrMainForm form;
        private string sourceFolder;
        private string targetFolder;
        private int scaleRatio;
        private bool recursive;
        private string prefix;

        // Set on the UI thread by Stop() and read by the worker thread before each picture.
        private volatile bool stopRequested = false;

        public ImageResizeWorker(ImgMngrMainForm form, string sourceFolder, string targetFolder, int scaleRatio, bool recursive, string prefix)
        {
            this.form = form;
            this.sourceFolder = sourceFolder;
            this.targetFolder = targetFolder;
            this.scaleRatio = scaleRatio;
            this.recursive = recursive;
            this.prefix = prefix;
        }

        public void Stop()
        {
            stopRequested = true;
        }

        public void PerformScale()
        {
            try
            {
                // 1) Collect the pictures before anything is written. Files already under the
                // target (by default the "resized" subfolder of the source) are not input.
                // ----------------------------------------------------------------------------
                string sourceFullPath = Path.GetFullPath(sourceFolder);
                string targetFullPath = Path.GetFullPath(targetFolder) + Path.DirectorySeparatorChar;
                List<string> pictures = new List<string>();
                foreach (string file in Directory.GetFiles(sourceFolder, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                {
                    string fullPath = Path.GetFullPath(file);
                    if (Array.IndexOf(pictureExtensions, Path.GetExtension(fullPath).ToLower()) >= 0 &&
                        !fullPath.StartsWith(targetFullPath, StringComparison.OrdinalIgnoreCase))
                    {
                        pictures.Add(fullPath);
                    }
                }

                // In name order, so that the running numbers follow the names.
                pictures.Sort(StringComparer.OrdinalIgnoreCase);

                form.BeginInvoke_InitializeProgressBar(pictures.Count);

                // 2) Resize them one by one until Stop() is called. Numbers in the new names are
                // padded to the digits of the count, at least two: "talterix01.jpg".
                // ----------------------------------------------------------------------------
                string numberFormat = new string('0', Math.Max(2, pictures.Count.ToString().Length));
                int done = 0;
                int written = 0;
                foreach (string picture in pictures)
                {
                    if (stopRequested)
                    {
                        break;
                    }
                    done++;

                    string outputFolder = Path.Combine(targetFolder, Path.GetDirectoryName(picture).Substring(sourceFullPath.Length).TrimStart(Path.DirectorySeparatorChar));
                    string outputName = string.IsNullOrEmpty(prefix) ? Path.GetFileName(picture) : prefix + (written + 1).ToString(numberFormat) + Path.GetExtension(picture).ToLower();
                    string outputFile = Path.Combine(outputFolder, outputName);
                    try
                    {
                        // libgdiplus opens file names itself, so pictures go through streams.
                        using (FileStream input = File.OpenRead(picture))
                        using (Image image = Image.FromStream(input))
                        using (Bitmap resized = new Bitmap(image, Math.Max(1, image.Width * scaleRatio / 100), Math.Max(1, image.Height * scaleRatio / 100)))
                        {
                            Directory.CreateDirectory(outputFolder);
                            using (FileStream output = File.Create(outputFile))
                            {
                                resized.Save(output, image.RawFormat);
                            }
                        }
                    }
                    catch (ArgumentException)
                    {
                        // Not readable as a picture: it is left out and the run goes on.
                        continue;
                    }
                    written++;

                    form.BeginInvoke_UpdateProgressBar(done, pictures.Count,
                        Path.GetFileName(picture) + " => " + outputName,
                        "from " + SizeInKB(picture) + " KB to " + SizeInKB(outputFile) + " KB");
                }
            }
            finally
            {
                // 3) Finished or stopped: remember this run and make the form ready again.
                // ----------------------------------------------------------------------------
                form.SaveSettings(sourceFolder, scaleRatio, prefix);
                form.BeginInvoke_FinalizeProgressbar();
            }
        }

        private static long SizeInKB(string file)
        {
            return (new FileInfo(file).Length + 1023) / 1024;
        }
    }
}
