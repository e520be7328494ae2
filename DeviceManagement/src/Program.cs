/*
 * Command-line entry point. It opens the dialog named by the first argument and, on OK, prints the
 * chosen values as key=value lines to standard output for the calling process. A device address is
 * required for SystemFiles and APlistFrom but not for AutoReboot. The exit code is 2 for bad
 * arguments and 0 whenever a dialog was shown, whether or not it ended with OK.
 */
using System;
using System.Windows.Forms;
using DeviceManagement.ConfigPage;

namespace DeviceManagement
{
    static class Program
    {
        private const string Usage = "usage: DeviceManagement.exe <SystemFiles|APlistFrom|AutoReboot> [host:port]";

        /// <summary>
        /// DeviceManagement.exe &lt;SystemFiles|APlistFrom|AutoReboot&gt; [host:port]
        /// 显示所选的对话框；确定后把调用者读取的值写到标准输出。
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Only AutoReboot may leave out the address, so "SystemFiles" alone stops here. An
            // unknown first word that comes with an address passes this check and reaches the
            // default case.
            if (args.Length < 1 || (args[0] != "AutoReboot" && args.Length < 2))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            Application.EnableVisualStyles();
            // autoProperty can only be null when the first argument is AutoReboot, because that is
            // the one branch that runs without an address.
            AutoPropertyClass autoProperty = args.Length > 1 ? new AutoPropertyClass(new DevControl(args[1])) : null;
            switch (args[0])
            {
                case "SystemFiles":
                    using (SystemFiles form = new SystemFiles(autoProperty))
                    {
                        // The SystemFiles dialog prints nothing, and its DialogResult is ignored.
                        form.ShowDialog();
                    }
                    return 0;
                case "APlistFrom":
                    using (APlistFrom form = new APlistFrom(autoProperty))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            Console.WriteLine("SSID=" + form.SSID);
                            Console.WriteLine("BSSID=" + form.BSSID);
                        }
                    }
                    return 0;
                case "AutoReboot":
                    using (AutoReboot form = new AutoReboot())
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            Console.WriteLine("FilterString=" + form.FilterString);
                            Console.WriteLine("UserName=" + form.UserName);
                            Console.WriteLine("Password=" + form.Password);
                        }
                    }
                    return 0;
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
        }

        /// <summary>
        /// The box is modal and blocks until closed; the tests read and close such boxes through
        /// Dialogs.Messages.
        /// </summary>
        public static void ShowMessage(string message, bool isError)
        {
            MessageBox.Show(message, isError ? "Error" : "Message", MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }
}
