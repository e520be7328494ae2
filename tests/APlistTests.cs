/*
 * NUnit tests of the access-point dialog and of how device failures reach the user. APlistTests
 * use the device that DeviceTest starts, drive the dialog through Program.Main and check its
 * standard output. DeviceErrorTests need no device: they use a closed port, or a socket that
 * answers a single error.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DeviceManagement.ConfigPage;
using NUnit.Framework;

namespace DeviceManagement.Tests
{
    public class APlistTests : DeviceTest
    {
        private static ListView List(Form form)
        {
            return (ListView)form.Controls["APlistView"];
        }

        [Test]
        public void ListsTheSurveySearchesAgainAndSelectPrintsTheRow()
        {
            string output = Dialogs.RunProgram(form =>
            {
                // The first row is the running number "1" followed by the five fields of the first
                // line that DeviceTest writes to the access-point file.
                Assert.AreEqual(new[] { "1", "Office-2G", "00-1A-2B-3C-4D-5E", "-42", "6", "WPA2-PSK" }, Row(List(form).Items[0]));
                // The appended line only appears after Search. A count of 3 rather than 5 shows
                // that Search rebuilds the list instead of adding to it.
                File.AppendAllText(ApFile, "Cafe,00-1A-2B-3C-4D-61,-80,3,WPA2-PSK\n");
                Dialogs.Click(form, "Search_button");
                Assert.AreEqual(3, List(form).Items.Count);
                List(form).Items[2].Selected = true;
                Dialogs.Click(form, "Select_button");
            }, "APlistFrom", Address);

            // The selected third row gives SSID from its first field and BSSID from its MAC.
            // Removing '\r' makes the check hold under either newline convention.
            Assert.AreEqual("SSID=Cafe\nBSSID=00-1A-2B-3C-4D-61\n", output.Replace("\r", ""));
        }

        private static string[] Row(ListViewItem item)
        {
            string[] texts = new string[item.SubItems.Count];
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = item.SubItems[i].Text;
            }
            return texts;
        }

        [Test]
        public void SelectWithNoRowWarnsAndStaysOpen()
        {
            // The form is shown without blocking, so the click runs here and Dialogs.Messages
            // collects the warning box it raises.
            using (APlistFrom form = new APlistFrom(new AutoPropertyClass(new DevControl(Address))))
            {
                form.Show();
                CollectionAssert.AreEqual(new[] { "Please select wireless AP!" }, Dialogs.Messages(() => Dialogs.Click(form, "Select_button")));
                // DialogResult None means the click did not close the dialog.
                Assert.AreEqual(DialogResult.None, form.DialogResult);
            }
        }
    }

    public class DeviceErrorTests
    {
        [Test]
        public void NoDeviceIsReportedWithItsAddress()
        {
            // Binding to port 0 takes a free port. Closing the socket then leaves an address where
            // nothing listens, so the request gets no answer.
            UdpClient closed = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            string address = closed.Client.LocalEndPoint.ToString();
            closed.Close();

            // The message box is expected to come up between constructing and disposing the form,
            // without the form ever being shown.
            CollectionAssert.AreEqual(new[] { "Device " + address + ": TIME_OUT" }, Dialogs.Messages(() => new APlistFrom(new AutoPropertyClass(new DevControl(address))).Dispose()));
        }

        [Test]
        public void ADeviceErrorAnswerAddsNoRows()
        {
            using (UdpClient device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // A one-shot device that reads a single request and answers "ERR|busy", which
                // DevControl maps to DEVICE_ERROR.
                Task.Run(() =>
                {
                    IPEndPoint from = null;
                    device.Receive(ref from);
                    byte[] answer = Encoding.UTF8.GetBytes("ERR|busy");
                    device.Send(answer, answer.Length, from);
                });
                ListView list = new ListView();

                Assert.AreEqual(DevControl.RESULT_TYPES.DEVICE_ERROR, new AutoPropertyClass(new DevControl(device.Client.LocalEndPoint.ToString())).GetAPlist(list));
                // No rows are expected, because GetAPlist fills the list only on SUCCESS.
                Assert.AreEqual(0, list.Items.Count);
            }
        }
    }
}
