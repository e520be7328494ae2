/*
 * Test helpers that answer modal dialogs as a user would. Answer records the forms already open,
 * then polls every 300 ms with a Windows Forms timer while the action runs. Because ShowDialog and
 * MessageBox.Show keep pumping messages on this thread, the ticks reach each newly visible form
 * once and pass it to the callback. Messages, Click, Find and RunProgram build on this, and
 * DeviceTest starts a fresh device for every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace DeviceManagement.Tests
{
    /// <summary>Answers the modal forms that an action opens, as a user would.</summary>
    static class Dialogs
    {
        public static void Answer(Action act, Action<Form> answer)
        {
            // Forms that were open before the action are marked as seen, so they are never
            // answered. seen.Add also ensures that each new form is answered only once.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // This timer ticks through the thread's message loop, so it only fires while the
            // action pumps messages. An action that never shows anything modal is never answered.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            Exception failure = null;
            timer.Tick += (s, e) =>
            {
                // ToList copies the matching forms first, because answering can close forms and
                // change OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    try
                    {
                        answer(form);
                    }
                    catch (Exception ex)
                    {
                        // a failed answer closes the dialog, so that the action ends and reports it
                        failure = failure ?? ex;
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is disposed even if the action throws, so it cannot answer the forms
                // of a later test.
                timer.Dispose();
            }
            if (failure != null)
            {
                // Only the first failing answer is rethrown, and only after the action has
                // returned.
                throw failure;
            }
        }

        /// <summary>The texts of the message boxes that the action showed; each is closed.</summary>
        public static List<string> Messages(Action act)
        {
            List<string> texts = new List<string>();
            Answer(act, box =>
            {
                // The text is read by reflection from the form's private msgbox_text field. A form
                // without that field gives GetField null, and the call throws; Answer then closes
                // that form and rethrows the error.
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            });
            return texts;
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            // Pre-order search: each child is tried before its descendants, then the next sibling.
            // It returns the first control of type T that passes match, or null when none does.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c as T, Find(c, match) }).FirstOrDefault(c => c != null && match(c));
        }

        /// <summary>
        /// The button is looked up by Name among the form's direct controls only. A name that is
        /// not found yields null, and the click then throws.
        /// </summary>
        public static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        public static string RunProgram(Action<Form> answer, params string[] args)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Output is redirected so that the key=value lines printed by Program.Main are
            // captured, and the finally block restores it even when an answer fails.
            Console.SetOut(output);
            try
            {
                // The exit code of Main is discarded; only the printed text is returned.
                Answer(() => Program.Main(args), answer);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }

    /// <summary>Runs the device stand-in on a free port of 127.0.0.1, on a storage folder and access point file of its own.</summary>
    public abstract class DeviceTest
    {
        protected string Storage;
        protected string ApFile;
        protected string Address;
        private UdpClient udp;

        [SetUp]
        public void StartDevice()
        {
            // Each test gets its own storage folder under the temp path, with an access-point file
            // beside it, so tests never share device state.
            Storage = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid());
            Directory.CreateDirectory(Storage);
            ApFile = Storage + ".txt";
            File.WriteAllText(ApFile, "Office-2G,00-1A-2B-3C-4D-5E,-42,6,WPA2-PSK\nLab,00-1A-2B-3C-4D-5F,-61,11,WPA-PSK\n");
            // C gets system/net.cfg and readme.txt, 5 bytes each, and D gets photo.jpg of 3000
            // bytes. The sizes that SystemFilesTests expect come from these files.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Storage, "C", "system")).FullName, "net.cfg"), "ip=10");
            File.WriteAllText(Path.Combine(Storage, "C", "readme.txt"), "hello");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Storage, "D")).FullName, "photo.jpg"), new string('x', 3000));
            // Port 0 lets the system choose a free port, and the bound endpoint becomes Address.
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            Address = udp.Client.LocalEndPoint.ToString();
            DeviceStandIn.Device device = new DeviceStandIn.Device(Storage, ApFile);
            // The thread is a background thread, so it does not keep the test process alive.
            // StopDevice closes the socket that Serve reads from.
            new Thread(() => device.Serve(udp)) { IsBackground = true }.Start();
        }

        [TearDown]
        public void StopDevice()
        {
            udp.Close();
            Directory.Delete(Storage, true);
            File.Delete(ApFile);
        }
    }
}
