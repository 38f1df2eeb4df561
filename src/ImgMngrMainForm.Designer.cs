namespace ImageManager
{
    partial class ImgMngrMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImgMngrMainForm));
            this.textBoxSourceLocation = new System.Windows.Forms.TextBox();
            this.buttonBrowseSource = new System.Windows.Forms.Button();
            this.labelSourceLocation = new System.Windows.Forms.Label();
            this.labelTargetLocation = new System.Windows.Forms.Label();
            this.textBoxTargetLocation = new System.Windows.Forms.TextBox();
            this.buttonBrowseTarget = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.labelSizeChangeRatio = new System.Windows.Forms.Label();
            this.textBoxSizeChangeRatio = new System.Windows.Forms.TextBox();
            this.buttonChangeImageSize = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxRecursive = new System.Windows.Forms.CheckBox();
            this.labelOutputFileNamePrefix = new System.Windows.Forms.Label();
            this.textBoxOutputFileNamePrefix = new System.Windows.Forms.TextBox();
            this.checkBoxRenameFiles = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBoxFileCountSoFar = new System.Windows.Forms.TextBox();
            this.textBoxFileProcessSoFar = new System.Windows.Forms.TextBox();
            this.textBoxCurrentSizeScale = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetConfirmationDialogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxSourceLocation
            // 
            this.textBoxSourceLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSourceLocation.Location = new System.Drawing.Point(33, 54);
            this.textBoxSourceLocation.Name = "textBoxSourceLocation";
            this.textBoxSourceLocation.Size = new System.Drawing.Size(322, 20);
            this.textBoxSourceLocation.TabIndex = 0;
            this.textBoxSourceLocation.TextChanged += new System.EventHandler(this.textBoxSourceLocation_TextChanged);
            // 
            // buttonBrowseSource
            // 
            this.buttonBrowseSource.Location = new System.Drawing.Point(360, 52);
            this.buttonBrowseSource.Name = "buttonBrowseSource";
            this.buttonBrowseSource.Size = new System.Drawing.Size(61, 23);
            this.buttonBrowseSource.TabIndex = 1;
            this.buttonBrowseSource.Text = "Browse";
            this.buttonBrowseSource.UseVisualStyleBackColor = true;
            this.buttonBrowseSource.Click += new System.EventHandler(this.buttonBrowseSource_Click);
            // 
            // labelSourceLocation
            // 
            this.labelSourceLocation.AutoSize = true;
            this.labelSourceLocation.Location = new System.Drawing.Point(29, 34);
            this.labelSourceLocation.Name = "labelSourceLocation";
            this.labelSourceLocation.Size = new System.Drawing.Size(101, 13);
            this.labelSourceLocation.TabIndex = 2;
            this.labelSourceLocation.Text = "Source Folder Path:";
            // 
            // labelTargetLocation
            // 
            this.labelTargetLocation.AutoSize = true;
            this.labelTargetLocation.Location = new System.Drawing.Point(29, 91);
            this.labelTargetLocation.Name = "labelTargetLocation";
            this.labelTargetLocation.Size = new System.Drawing.Size(98, 13);
            this.labelTargetLocation.TabIndex = 3;
            this.labelTargetLocation.Text = "Target Folder Path:";
            // 
            // textBoxTargetLocation
            // 
            this.textBoxTargetLocation.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTargetLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTargetLocation.Location = new System.Drawing.Point(33, 111);
            this.textBoxTargetLocation.Name = "textBoxTargetLocation";
            this.textBoxTargetLocation.Size = new System.Drawing.Size(322, 20);
            this.textBoxTargetLocation.TabIndex = 4;
            // 
            // buttonBrowseTarget
            // 
            this.buttonBrowseTarget.Location = new System.Drawing.Point(360, 109);
            this.buttonBrowseTarget.Name = "buttonBrowseTarget";
            this.buttonBrowseTarget.Size = new System.Drawing.Size(61, 23);
            this.buttonBrowseTarget.TabIndex = 5;
            this.buttonBrowseTarget.Text = "Browse";
            this.buttonBrowseTarget.UseVisualStyleBackColor = true;
            this.buttonBrowseTarget.Click += new System.EventHandler(this.buttonBrowseTarget_Click);
            // 
            // labelSizeChangeRatio
            // 
            this.labelSizeChangeRatio.AutoSize = true;
            this.labelSizeChangeRatio.Location = new System.Drawing.Point(29, 158);
            this.labelSizeChangeRatio.Name = "labelSizeChangeRatio";
            this.labelSizeChangeRatio.Size = new System.Drawing.Size(166, 13);
            this.labelSizeChangeRatio.TabIndex = 6;
            this.labelSizeChangeRatio.Text = "Resize Dimensions of Pictures by:";
            // 
            // textBoxSizeChangeRatio
            // 
            this.textBoxSizeChangeRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSizeChangeRatio.Location = new System.Drawing.Point(198, 155);
            this.textBoxSizeChangeRatio.MaxLength = 3;
            this.textBoxSizeChangeRatio.Name = "textBoxSizeChangeRatio";
            this.textBoxSizeChangeRatio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxSizeChangeRatio.Size = new System.Drawing.Size(156, 20);
            this.textBoxSizeChangeRatio.TabIndex = 7;
            this.textBoxSizeChangeRatio.Text = "30";
            this.textBoxSizeChangeRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonChangeImageSize
            // 
            this.buttonChangeImageSize.Location = new System.Drawing.Point(198, 319);
            this.buttonChangeImageSize.Name = "buttonChangeImageSize";
            this.buttonChangeImageSize.Size = new System.Drawing.Size(156, 40);
            this.buttonChangeImageSize.TabIndex = 8;
            this.buttonChangeImageSize.Text = "Change Image Size";
            this.buttonChangeImageSize.UseVisualStyleBackColor = true;
            this.buttonChangeImageSize.Click += new System.EventHandler(this.buttonChangeImageSize_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(358, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "(%)";
            // 
            // checkBoxRecursive
            // 
            this.checkBoxRecursive.AutoSize = true;
            this.checkBoxRecursive.Checked = true;
            this.checkBoxRecursive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRecursive.Location = new System.Drawing.Point(198, 283);
            this.checkBoxRecursive.Name = "checkBoxRecursive";
            this.checkBoxRecursive.Size = new System.Drawing.Size(149, 17);
            this.checkBoxRecursive.TabIndex = 10;
            this.checkBoxRecursive.Text = "Include All Subfolders, too";
            this.checkBoxRecursive.UseVisualStyleBackColor = true;
            // 
            // labelOutputFileNamePrefix
            // 
            this.labelOutputFileNamePrefix.AutoSize = true;
            this.labelOutputFileNamePrefix.Location = new System.Drawing.Point(71, 231);
            this.labelOutputFileNamePrefix.Name = "labelOutputFileNamePrefix";
            this.labelOutputFileNamePrefix.Size = new System.Drawing.Size(124, 13);
            this.labelOutputFileNamePrefix.TabIndex = 11;
            this.labelOutputFileNamePrefix.Text = "Output File Name Prefix: ";
            // 
            // textBoxOutputFileNamePrefix
            // 
            this.textBoxOutputFileNamePrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOutputFileNamePrefix.Location = new System.Drawing.Point(198, 229);
            this.textBoxOutputFileNamePrefix.Name = "textBoxOutputFileNamePrefix";
            this.textBoxOutputFileNamePrefix.Size = new System.Drawing.Size(156, 20);
            this.textBoxOutputFileNamePrefix.TabIndex = 12;
            // 
            // checkBoxRenameFiles
            // 
            this.checkBoxRenameFiles.AutoSize = true;
            this.checkBoxRenameFiles.Location = new System.Drawing.Point(32, 200);
            this.checkBoxRenameFiles.Name = "checkBoxRenameFiles";
            this.checkBoxRenameFiles.Size = new System.Drawing.Size(330, 17);
            this.checkBoxRenameFiles.TabIndex = 13;
            this.checkBoxRenameFiles.Text = "Rename Output Files by adding auto-numbers to the prefix below";
            this.checkBoxRenameFiles.UseVisualStyleBackColor = true;
            this.checkBoxRenameFiles.CheckedChanged += new System.EventHandler(this.checkBoxRenameFiles_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(32, 390);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(379, 23);
            this.progressBar1.TabIndex = 15;
            // 
            // textBoxFileCountSoFar
            // 
            this.textBoxFileCountSoFar.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFileCountSoFar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFileCountSoFar.Location = new System.Drawing.Point(34, 420);
            this.textBoxFileCountSoFar.Name = "textBoxFileCountSoFar";
            this.textBoxFileCountSoFar.Size = new System.Drawing.Size(55, 13);
            this.textBoxFileCountSoFar.TabIndex = 16;
            this.textBoxFileCountSoFar.Text = "458/976:";
            // 
            // textBoxFileProcessSoFar
            // 
            this.textBoxFileProcessSoFar.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFileProcessSoFar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFileProcessSoFar.Location = new System.Drawing.Point(93, 420);
            this.textBoxFileProcessSoFar.Name = "textBoxFileProcessSoFar";
            this.textBoxFileProcessSoFar.Size = new System.Drawing.Size(317, 13);
            this.textBoxFileProcessSoFar.TabIndex = 17;
            this.textBoxFileProcessSoFar.Text = "IMG0245.JPG => talterix01.jpg";
            this.textBoxFileProcessSoFar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCurrentSizeScale
            // 
            this.textBoxCurrentSizeScale.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxCurrentSizeScale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCurrentSizeScale.Location = new System.Drawing.Point(93, 438);
            this.textBoxCurrentSizeScale.Name = "textBoxCurrentSizeScale";
            this.textBoxCurrentSizeScale.Size = new System.Drawing.Size(317, 13);
            this.textBoxCurrentSizeScale.TabIndex = 18;
            this.textBoxCurrentSizeScale.Text = "from 3450 KB to 120 KB";
            this.textBoxCurrentSizeScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(437, 24);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenuToolStripMenuItem
            // 
            this.mainMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetConfirmationDialogsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.mainMenuToolStripMenuItem.Name = "mainMenuToolStripMenuItem";
            this.mainMenuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.mainMenuToolStripMenuItem.Text = "Menu";
            // 
            // resetConfirmationDialogsToolStripMenuItem
            // 
            this.resetConfirmationDialogsToolStripMenuItem.Name = "resetConfirmationDialogsToolStripMenuItem";
            this.resetConfirmationDialogsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.resetConfirmationDialogsToolStripMenuItem.Text = "Reset Settings ";
            this.resetConfirmationDialogsToolStripMenuItem.Click += new System.EventHandler(this.resetConfirmationDialogsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About License";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ImgMngrMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 481);
            this.Controls.Add(this.textBoxCurrentSizeScale);
            this.Controls.Add(this.textBoxFileProcessSoFar);
            this.Controls.Add(this.textBoxFileCountSoFar);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.checkBoxRenameFiles);
            this.Controls.Add(this.textBoxOutputFileNamePrefix);
            this.Controls.Add(this.labelOutputFileNamePrefix);
            this.Controls.Add(this.checkBoxRecursive);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonChangeImageSize);
            this.Controls.Add(this.textBoxSizeChangeRatio);
            this.Controls.Add(this.labelSizeChangeRatio);
            this.Controls.Add(this.buttonBrowseTarget);
            this.Controls.Add(this.textBoxTargetLocation);
            this.Controls.Add(this.labelTargetLocation);
            this.Controls.Add(this.labelSourceLocation);
            this.Controls.Add(this.buttonBrowseSource);
            this.Controls.Add(this.textBoxSourceLocation);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ImgMngrMainForm";
            this.Text = "Bulk Image Resize Manager";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxSourceLocation;
        private System.Windows.Forms.Button buttonBrowseSource;
        private System.Windows.Forms.Label labelSourceLocation;
        private System.Windows.Forms.Label labelTargetLocation;
        private System.Windows.Forms.TextBox textBoxTargetLocation;
        private System.Windows.Forms.Button buttonBrowseTarget;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.Label labelSizeChangeRatio;
        private System.Windows.Forms.TextBox textBoxSizeChangeRatio;
        private System.Windows.Forms.Button buttonChangeImageSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxRecursive;
        private System.Windows.Forms.Label labelOutputFileNamePrefix;
        private System.Windows.Forms.TextBox textBoxOutputFileNamePrefix;
        private System.Windows.Forms.CheckBox checkBoxRenameFiles;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox textBoxFileCountSoFar;
        private System.Windows.Forms.TextBox textBoxFileProcessSoFar;
        private System.Windows.Forms.TextBox textBoxCurrentSizeScale;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetConfirmationDialogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

    }
}
