using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImageManager
{
    // The program's own modal message box. The form's messages begin with blank lines and can be
    // long, so the text is shown wrapped in a read-only multi-line box.
    public partial class MessageWindow : Form
    {
        private MessageWindow(string message, Icon icon)
        {
            InitializeComponent();
            textBoxMessage.Text = message;
            pictureBoxIcon.Image = icon.ToBitmap();
        }

        public static void ShowError(IWin32Window owner, string message)
        {
            using (MessageWindow messageWindow = new MessageWindow(message, SystemIcons.Error))
            {
                messageWindow.buttonOK.Visible = true;
                messageWindow.ShowDialog(owner);
            }
        }

        public static DialogResult ShowYesNo(IWin32Window owner, string message, ref bool dontAskAgain)
        {
            using (MessageWindow messageWindow = new MessageWindow(message, SystemIcons.Question))
            {
                messageWindow.buttonYes.Visible = true;
                messageWindow.buttonNo.Visible = true;
                messageWindow.checkBoxDontAskAgain.Visible = true;
                // Closing the window without a button counts as No.
                DialogResult result = (DialogResult.Yes == messageWindow.ShowDialog(owner)) ? DialogResult.Yes : DialogResult.No;
                dontAskAgain = messageWindow.checkBoxDontAskAgain.Checked;
                return result;
            }
        }

        public static void ShowSuccess(IWin32Window owner, string message, string caption)
        {
            using (MessageWindow messageWindow = new MessageWindow(message, SystemIcons.Information))
            {
                // Without a caption the designer's one, the program's name, stays.
                if (caption != null)
                {
                    messageWindow.Text = caption;
                }
                messageWindow.buttonOK.Visible = true;
                messageWindow.ShowDialog(owner);
            }
        }
    }
}
