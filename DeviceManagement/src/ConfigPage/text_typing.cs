/*
 * Modal one-line input dialog. OK copies the text box into textString and closes with OK. Cancel
 * closes with Cancel and leaves textString as it was, which is null on a new dialog.
 */
using System;
using System.Windows.Forms;

namespace DeviceManagement.ConfigPage
{
    /// <summary>
    /// 输入一行文字的对话框，label_tips为提示，确定后textString为输入的文字。
    /// </summary>
    public partial class text_typing : Form
    {
        public string textString;

        public text_typing()
        {
            InitializeComponent();
        }

        private void OK_button_Click(object sender, EventArgs e)
        {
            textString = textBox1.Text;
            DialogResult = DialogResult.OK;
        }

        private void Cancel_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
