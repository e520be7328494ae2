/*
 * Runs the AutoReboot dialog through Program.Main with no device address, and checks what it
 * prints after Start and after Cancel.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace DeviceManagement.Tests
{
    public class AutoRebootTests
    {
        private static void Fill(Form form)
        {
            // The spaces around the filter and the password show which values are trimmed. The
            // expected output has "lab" trimmed but keeps " 1234 " whole.
            form.Controls["FiltertextBox"].Text = " lab ";
            form.Controls["LoginUsername"].Text = "admin";
            form.Controls["LoginPwd"].Text = " 1234 ";
        }

        [Test]
        public void StartPrintsTheTrimmedFilterAndUserAndTheWholePassword()
        {
            string output = Dialogs.RunProgram(form =>
            {
                // The rich text box is expected to open with instructions that begin "Enter the
                // filter".
                StringAssert.StartsWith("Enter the filter", ((AutoReboot)form).richTextBox1.Text);
                Fill(form);
                ((AutoReboot)form).button2.PerformClick();
            }, "AutoReboot");

            Assert.AreEqual("FilterString=lab\nUserName=admin\nPassword= 1234 \n", output.Replace("\r", ""));
        }

        [Test]
        public void CancelPrintsNothing()
        {
            string output = Dialogs.RunProgram(form =>
            {
                Fill(form);
                ((AutoReboot)form).button1.PerformClick();
            }, "AutoReboot");

            // Cancel prints nothing at all, not even empty keys.
            Assert.AreEqual("", output);
        }
    }
}
