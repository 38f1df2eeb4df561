/*
 * Collects a source folder, a target folder, a percentage ratio, a recursion flag and an optional
 * file-name prefix, checks them in DoScale, then runs an ImageResizeWorker's PerformScale on a new
 * STA thread. The public BeginInvoke_ methods queue progress changes onto the UI thread, so they
 * can be called from a thread other than the one that created the controls. One button both starts
 * and stops: its caption becomes "Stop" in InitializeProgressBar and returns to "Change Image
 * Size" in FinalizeProgressbar, and the click handler branches on that text. currentWorker and
 * settings are the state shared across these handlers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using ImageManager.Properties; // Settings


namespace ImageManager
{
    public partial class ImgMngrMainForm : Form
    {
        /// <summary>
        /// Created once in the constructor. DoScale only changes the dontAskAgain flags in memory;
        /// they are written to disk only when Save runs, in the reset menu handler or in
        /// SaveSettings.
        /// </summary>
        private ImageManager.Properties.Settings settings;

        /// <summary>
        /// Null until DoScale creates a worker, and set back to null by FinalizeProgressbar. The
        /// Stop branch of the button handler calls through it.
        /// </summary>
        private ImageResizeWorker currentWorker = null;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before they are filled from the
        /// saved settings.
        /// </summary>
        public ImgMngrMainForm()
        {
            InitializeComponent();

            settings = new ImageManager.Properties.Settings();
            if (string.IsNullOrEmpty(settings.lastSourceFolder))
            {
                // With no saved folder, the user's My Pictures folder becomes the default.
                string myPictures = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
                settings.lastSourceFolder = myPictures;
            }

            // Clear the progress texts
            textBoxFileCountSoFar.Text = "";
            textBoxFileProcessSoFar.Text = "";
            textBoxCurrentSizeScale.Text = "";

            //Size ratio of the dimensions
            textBoxSizeChangeRatio.Text = settings.lastScaleRatio.ToString();

            //Output file name prefix
            checkBoxRenameFiles.Checked = false;
            // Setting Checked to its current value raises no CheckedChanged event, so the handler
            // is called directly to disable and clear the prefix box. It does not use sender or e,
            // so nulls are fine.
            checkBoxRenameFiles_CheckedChanged(null, null);

            // Source folder
            if (Directory.Exists(settings.lastSourceFolder))
            {
                // Setting Text raises TextChanged, which already recomputes the target text. If
                // the saved folder is gone, the box stays empty and the target text becomes
                // "\resized".
                textBoxSourceLocation.Text = settings.lastSourceFolder;
                folderBrowserDialog1.SelectedPath = textBoxSourceLocation.Text;
            }

            // Target folder
            AdjustTargetPath(true);
        }

        private void buttonBrowseSource_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                textBoxSourceLocation.Text = folderBrowserDialog1.SelectedPath;
                // TextChanged has already updated the target text; passing true also points the
                // target dialog at a sensible starting folder.
                AdjustTargetPath(true);
            }
        }

        /// <summary>
        /// Enables or disables the prefix label and box to match the checkbox. Clearing the box
        /// when disabled makes DoScale see an empty prefix.
        /// </summary>
        private void checkBoxRenameFiles_CheckedChanged(object sender, EventArgs e)
        {
            labelOutputFileNamePrefix.Enabled = checkBoxRenameFiles.Checked;
            textBoxOutputFileNamePrefix.Enabled = checkBoxRenameFiles.Checked;
            if (!textBoxOutputFileNamePrefix.Enabled)
            {
                textBoxOutputFileNamePrefix.Text = "";
            }
            else
            {
                // Turning renaming back on restores the last saved prefix instead of leaving the
                // box blank.
                textBoxOutputFileNamePrefix.Text = settings.lastPrefixName;
            }
        }

        /// <summary>
        /// Derives the target as the source plus "\resized", for example " C:\Photos\ " becomes
        /// "C:\Photos\resized". This overwrites any target the user typed or browsed to. With true,
        /// the target dialog starts in that folder if it exists, otherwise in the source.
        /// </summary>
        private void AdjustTargetPath(bool includeFolderBrowser)
        {
            textBoxTargetLocation.Text = textBoxSourceLocation.Text.Trim().TrimEnd(new char[] { '\\', '/' }) + "\\resized";
            if (includeFolderBrowser)
            {
                if (Directory.Exists(textBoxTargetLocation.Text))
                {
                    folderBrowserDialog2.SelectedPath = textBoxTargetLocation.Text;
                }
                else
                {
                    folderBrowserDialog2.SelectedPath = textBoxSourceLocation.Text;
                }
            }
        }

        private void buttonBrowseTarget_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == folderBrowserDialog2.ShowDialog())
            {
                textBoxTargetLocation.Text = folderBrowserDialog2.SelectedPath;
            }
        }

        /// <summary>
        /// Exceptions from either branch are shown in an error window instead of escaping the event
        /// handler.
        /// </summary>
        private void buttonChangeImageSize_Click(object sender, EventArgs e)
        {
            try
            {
                if (buttonChangeImageSize.Text.Equals("Stop"))
                {
                    // Only asks the worker to stop. The caption and currentWorker are reset only
                    // when FinalizeProgressbar runs.
                    currentWorker.Stop();
                }
                else
                {
                    DoScale();
                }
            }
            catch (Exception ex)
            {
                MessageWindow.ShowError(this, "Unknown Exception: " + ex.Message);
            }
        }

        public delegate void InitializeProgressBarCallBack(int fileCount);

        /// <summary>
        /// Value is reset before the range is set, so no earlier position is carried into the new
        /// run. A fileCount of 0 gives an empty range of 0..0. The "Stop" caption is what makes the
        /// next click take the stop branch.
        /// </summary>
        private void InitializeProgressBar(int fileCount)
        {
            //set the values of the elements
            this.progressBar1.Value = 0;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = fileCount;
            buttonChangeImageSize.Text = "Stop";
        }

        public void BeginInvoke_InitializeProgressBar(int fileCount)
        {
            // BeginInvoke queues the call on the thread that owns the form and returns without
            // waiting. Queued calls run in the order they were posted.
            this.BeginInvoke(new InitializeProgressBarCallBack(InitializeProgressBar), new object[] { fileCount });
        }

        public delegate void UpdateProgressBarCallBack(int currentProgress, int totalWork, string progressDescr, string scaleInfo);

        private void UpdateProgressBar(int currentProgress, int totalWork, string progressDescr, string scaleInfo)
        {
            // Value must lie within the 0..fileCount range set by InitializeProgressBar, or
            // ProgressBar throws ArgumentOutOfRangeException. For 458 of 976 the count box reads
            // "458/976".
            this.progressBar1.Value = currentProgress;
            textBoxFileCountSoFar.Text = currentProgress.ToString() + "/" + totalWork.ToString();
            textBoxFileProcessSoFar.Text = progressDescr;
            textBoxCurrentSizeScale.Text = scaleInfo;
        }

        public void BeginInvoke_UpdateProgressBar(int currentProgress, int totalWork, string progressDescr, string scaleInfo)
        {
            this.BeginInvoke(new UpdateProgressBarCallBack(UpdateProgressBar), new object[] { currentProgress, totalWork, progressDescr, scaleInfo });
        }

        public delegate void FinalizeProgressbarCallBack();

        private void FinalizeProgressbar()
        {
            this.progressBar1.Value = 0;
            textBoxFileCountSoFar.Text = "";
            textBoxFileProcessSoFar.Text = "";
            textBoxCurrentSizeScale.Text = "";
            // Dropping the worker and restoring the caption exactly to "Change Image Size" makes
            // the next click start a new run, because the handler compares the caption with
            // "Stop".
            this.currentWorker = null;
            buttonChangeImageSize.Text = "Change Image Size";
        }

        public void BeginInvoke_FinalizeProgressbar()
        {
            this.BeginInvoke(new FinalizeProgressbarCallBack(FinalizeProgressbar));
        }

        private static string TrimFolder(string folder)
        {
            // Trailing separators are removed so that "C:\A\" and "C:\A" count as the same folder
            // in the comparisons of DoScale. A root such as "C:\" keeps one, since "C:" alone names
            // the drive's current folder.
            string trimmed = folder.TrimEnd(new char[] { '\\', '/' });
            // Worked cases: "D:\Pics\\" becomes "D:\Pics", "D:\" trims to "D:" and gets its
            // separator back, and "\\" trims to "" and becomes "\".
            return (trimmed.Length == 0 || trimmed.EndsWith(":")) ? trimmed + "\\" : trimmed;
        }

        /// <summary>
        /// Runs its checks in a fixed order, and any failure shows a message and returns. The only
        /// disk writes before the worker starts are creating the target folder and the write-test
        /// file. A prompt is skipped when its dontAskAgain flag is already set.
        /// </summary>
        private void DoScale()
        {
            // 1) Verify source exists
            // --------------------------
            string sourceFolder = textBoxSourceLocation.Text.Trim();
            if (sourceFolder.Length <= 0)
            {
                MessageWindow.ShowError(this, "\r\n\r\nChoose source folder");
                return;
            }
            // Trimming happens after the length check, so a box holding only spaces is rejected as
            // empty.
            sourceFolder = TrimFolder(sourceFolder);

            if (!Directory.Exists(sourceFolder))
            {
                MessageWindow.ShowError(this, "\r\n\r\nSource folder is not valid");
                return;
            }

            // 2) Verify target is valid
            // --------------------------
            string targetFolder = textBoxTargetLocation.Text.Trim();
            if (targetFolder.Length <= 0)
            {
                MessageWindow.ShowError(this, "\r\n\r\nChoose target folder");
                return;
            }
            targetFolder = TrimFolder(targetFolder);

            // 3) Verify target and source aren't same
            // ---------------------------------------
            if (sourceFolder.ToLower() == targetFolder.ToLower())
            {
                MessageWindow.ShowError(this, "\r\n\r\nSource and Target folders cannot be same");
                return;
            }

            // 4) Verify target and source aren't pointing to the same folder
            // ---------------------------------------------------------------
            string source_detailed = sourceFolder;
            // The first character exists because the trimmed text is non-empty and TrimFolder
            // never returns "". With machine name M, "C:\Pics" becomes "\\M\C$\Pics", so a target
            // typed as that share path for this machine is caught.
            if (source_detailed[0] != '\\')
            {
                // translate drive letter+folder into server network share
                source_detailed = "\\\\" + System.Environment.MachineName + "\\" + source_detailed.Replace(":", "$");
            }

            string target_detailed = targetFolder;
            if (target_detailed[0] != '\\')
            {
                // translate drive letter+folder into server network share
                target_detailed = "\\\\" + System.Environment.MachineName + "\\" + target_detailed.Replace(":", "$");
            }

            if (source_detailed.ToLower() == target_detailed.ToLower())
            {
                MessageWindow.ShowError(this, "\r\n\r\nSource and Target folders refer to same location");
                return;
            }

            // 5) Verify scale ratio is a valid number
            // ----------------------------------------
            int scaleRatio = 30;
            string sizeItem = textBoxSizeChangeRatio.Text.Trim().ToLower();
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and all of
                // these land in the catch. "-5" parses and is rejected by the check below.
                // MaxLength 3 caps typed values at 999.
                scaleRatio = Convert.ToInt32(sizeItem);
            }
            catch
            {
                MessageWindow.ShowError(this, "\r\n\r\nSize Change Ratio must be a positive integer");
                return;
            }

            if (scaleRatio <= 0)
            {
                MessageWindow.ShowError(this, "\r\n\r\nSize Change Ratio must be a positive integer");
                return;
            }

            // 6) Verify scale ratio makes sense
            // -----------------------------------

            if (scaleRatio == 100 && !settings.dontAskAgain_SizeChange100)
            {
                bool dontAskAgain = false;
                string dontscale = "You have chosen \"Change Ratio in Dimensions\" as 100%. This means \"do not change dimensions of pictures\". ";
                dontscale += "You can still continue to that action and you can still save in file sizes but it might be limited. Do you want to continue?";

                if (System.Windows.Forms.DialogResult.Yes != MessageWindow.ShowYesNo(this, dontscale, ref dontAskAgain))
                {
                    return;
                }
                else
                {
                    if (dontAskAgain)
                    {
                        settings.dontAskAgain_SizeChange100 = true;
                    }
                }
            }

            // 7) Verify output file prefix
            // -----------------------------
            string outputFileNamePrefix = textBoxOutputFileNamePrefix.Text.Trim();
            // try to guess if maybe a file name is entered instead of a plain prefix name?
            int indexProblemCharPos = outputFileNamePrefix.IndexOfAny(new char[] { '.', '\\', '?', '!', '#', '$', '*', '/', '`', '\'', '~', '@', '&', ':', ';', ',', '\"', '{', '}', '[', ']', '(', ')', '+', '=', '<', '>' });
            if (indexProblemCharPos >= 0)
            {
                MessageWindow.ShowError(this, "\r\n\r\nDon't use the following character in the file name prefix: " + outputFileNamePrefix[indexProblemCharPos]);
                return;
            }

            // 8) Verify scale ratio doesn't enlarge more than 5x
            // ---------------------------------------------------
            // Enlarging a picture more than 5 times is disabled by default.

            if (scaleRatio > 500 && !settings.dontAskAgain_Oversize)
            {
                bool dontAskAgain = false;
                if (System.Windows.Forms.DialogResult.Yes != MessageWindow.ShowYesNo(this, "\r\nYou are trying to enlarge the pictures more than 5 times. Are you sure?", ref dontAskAgain))
                {
                    return;
                }
                else
                {
                    if (dontAskAgain)
                    {
                        settings.dontAskAgain_Oversize = true;
                    }
                }
            }

            // 9) Verify target exists, if necessary create it
            // ------------------------------------------------
            if (!Directory.Exists(targetFolder))
            {
                // With the flag set, the folder is created without asking. CreateDirectory also
                // creates any missing parent folders.
                if (!settings.dontAskAgain_CreateTargetFolder)
                {
                    bool dontAskAgain = false;
                    if (System.Windows.Forms.DialogResult.Yes != MessageWindow.ShowYesNo(this, "\r\n\r\nTarget folder does not exist, do you want to create it?", ref dontAskAgain))
                    {
                        return;
                    }
                    else
                    {
                        if (dontAskAgain)
                        {
                            settings.dontAskAgain_CreateTargetFolder = true;
                        }
                    }
                }

                try
                {
                    Directory.CreateDirectory(targetFolder);
                }
                catch (Exception ex)
                {
                    MessageWindow.ShowError(this, "Target file couldn't be created: " + ex.Message);
                    return;
                }
                folderBrowserDialog2.SelectedPath = targetFolder;
            }

            // Checks again so that both an existing and a newly created target are confirmed
            // before use.
            if (!Directory.Exists(targetFolder))
            {
                MessageWindow.ShowError(this, "\r\n\r\nTarget folder is not valid");
                return;
            }

            // 10) Verify if target is empty or not
            // -------------------------------------

            bool dirIsEmpty = true;
            // GetFiles lists only files directly in the folder, so a target holding only
            // subfolders counts as empty.
            string[] files = Directory.GetFiles(targetFolder);
            if (null != files && files.Length > 0)
            {
                dirIsEmpty = false;
            }

            if (!dirIsEmpty && !settings.dontAskAgain_TargetFolderEmpty)
            {
                bool dontAskAgain = false;
                if (System.Windows.Forms.DialogResult.Yes != MessageWindow.ShowYesNo(this, "\r\n\r\nTarget folder is not empty, do you want to continue?", ref dontAskAgain))
                {
                    return;
                }
                else
                {
                    if (dontAskAgain)
                    {
                        settings.dontAskAgain_TargetFolderEmpty = true;
                    }
                }
            }

            // 11) Verify user permissions to write to target
            // -----------------------------------------------

            string testVerifyIfUserCanWriteToTargetFile = targetFolder + "\\test_verify_write_access_" + Guid.NewGuid().ToString() + ".txt";
            try
            {
                try
                {
                    System.IO.File.WriteAllLines(testVerifyIfUserCanWriteToTargetFile, new string[] { "test: verify write access" });
                }
                catch
                {
                    MessageWindow.ShowError(this, "\r\n\r\nYou don't have write access to the target folder");
                    return;
                }
            }
            finally
            {
                try
                {
                    System.IO.File.Delete(testVerifyIfUserCanWriteToTargetFile);
                }
                catch
                { }
            }

            // Same trimmed text that passed step 7.
            string prefixOutput = textBoxOutputFileNamePrefix.Text.Trim();

            // 12) Start processing in a background thread
            // ----------------------------------------------
            try
            {
                // The worker gets the form itself plus the validated values. currentWorker is
                // assigned before the thread starts.
                currentWorker = new ImageResizeWorker(this,
                                                sourceFolder,
                                                targetFolder,
                                                scaleRatio,
                                                checkBoxRecursive.Checked,
                                                prefixOutput
                                                );

                Thread t = new Thread(new ThreadStart(currentWorker.PerformScale));

                // The apartment state must be set before Start; Thread throws if it is set
                // afterwards.
                t.SetApartmentState(ApartmentState.STA);

                t.Start();
            }
            catch
            {
                MessageWindow.ShowError(this, "\r\n\r\nUnexpected error: Task couldn't be started");
            }
        } // ends DoScale()


        /// <summary>
        /// Every edit of the source text rewrites the target text. The target dialog is left as it
        /// is.
        /// </summary>
        private void textBoxSourceLocation_TextChanged(object sender, EventArgs e)
        {
            AdjustTargetPath(false);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main form waits until it closes.
            AboutForm f = new AboutForm(this);
            f.ShowDialog();
        }

        /// <summary>
        /// Clears all four confirmation flags and saves at once, so the prompts come back even in
        /// later sessions.
        /// </summary>
        private void resetConfirmationDialogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            settings.dontAskAgain_CreateTargetFolder = false;
            settings.dontAskAgain_Oversize = false;
            settings.dontAskAgain_TargetFolderEmpty = false;
            settings.dontAskAgain_SizeChange100 = false;
            settings.Save();

            MessageWindow.ShowSuccess(this, "\r\n\r\nConfirmation dialogs have been reset to the factory settings", null);
        }

        /// <summary>
        /// Stores the given folder and ratio, and keeps the previous prefix when the new one is
        /// null or empty. Any failure, including in Save, is swallowed, so nothing reaches the
        /// caller.
        /// </summary>
        public void SaveSettings(string sourceFolder, int ratio, string prefix)
        {
            try
            {
                settings.lastSourceFolder = sourceFolder;
                settings.lastScaleRatio = ratio;
                if (!string.IsNullOrEmpty(prefix))
                {
                    settings.lastPrefixName = prefix;
                }
                settings.Save();
            }
            catch
            {
            }
        }
    }
}
