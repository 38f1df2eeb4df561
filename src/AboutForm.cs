/*
 * Shows the running assembly's version and places the dialog centred over its owning main form.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ImageManager
{
    public partial class AboutForm : Form
    {
        public AboutForm(ImgMngrMainForm owner)
        {
            InitializeComponent();

            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Centred on the main form
            this.Owner = owner;
            // Example: owner Left 100, Width 800 and dialog Width 300 give Left 100 + 250 = 350.
            this.Location = new Point(owner.Left + (owner.Width - this.Width) / 2, owner.Top + (owner.Height - this.Height) / 2);
        }
    }
}
