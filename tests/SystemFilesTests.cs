/*
 * Tests of the device file browser against the device and files that DeviceTest sets up. Each test
 * opens a fresh SystemFiles form without blocking, finds controls by name, and reads the rows of
 * listView1 by their text. The expected sizes count each file in kilobytes, rounded up, against a
 * capacity of 8192 KB per drive.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceManagement.ConfigPage;
using NUnit.Framework;

namespace DeviceManagement.Tests
{
    public class SystemFilesTests : DeviceTest
    {
        private SystemFiles form;

        /// <summary>
        /// NUnit runs the base class SetUp first, so the device is already answering when the form
        /// loads.
        /// </summary>
        [SetUp]
        public void Open()
        {
            form = new SystemFiles(new AutoPropertyClass(new DevControl(Address)));
            form.Show();
        }

        /// <summary>
        /// NUnit runs this TearDown before the base one, so the form is disposed while the device
        /// is still up.
        /// </summary>
        [TearDown]
        public void CloseForm()
        {
            form.Dispose();
        }

        private ListView List
        {
            get { return (ListView)form.Controls["listView1"]; }
        }

        private string[] Names()
        {
            return List.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private ListViewItem Item(string name)
        {
            return List.Items.Cast<ListViewItem>().Single(i => i.Text == name);
        }

        private void DoubleClick(string name)
        {
            List.FocusedItem = Item(name);
            // Calls the private Double_Click handler directly, with the list as sender and null
            // event args, after the item to open has been focused.
            typeof(SystemFiles).GetMethod("Double_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { List, null });
        }

        [Test]
        public void OpensAtCGoesUpToTheDrivesAndIntoD()
        {
            CollectionAssert.AreEqual(new[] { "system", "crerts", "readme.txt" }, Names());
            // C: holds net.cfg and readme.txt. Each 5-byte file rounds up to 1 KB, so 2 of 8192 KB
            // are used.
            Assert.AreEqual("C: Disk( 8192/2)", form.Text);

            Dialogs.Click(form, "UpperDir");
            // Going up from a drive leads to "/", which lists the drives themselves.
            Assert.AreEqual("/", form.Controls["PathTxtBox"].Text);
            CollectionAssert.AreEqual(new[] { "C:", "D:" }, Names());
            // D: holds photo.jpg of 3000 bytes, and (3000 + 1023) / 1024 = 3 KB used.
            Assert.AreEqual("8192/3", Item("D:").SubItems[1].Text);

            DoubleClick("D:");
            CollectionAssert.AreEqual(new[] { "photo.jpg" }, Names());
        }

        [Test]
        public void AddFileUploadsTheChosenFileAndDeleteRemovesFilesAndFolders()
        {
            string local = Storage + "-notes.txt";
            File.WriteAllText(local, "notes");
            // The answer types the local path into the file dialog's editable combo box and then
            // presses the button whose text is "Open" once '&' is removed.
            Dialogs.Answer(() => Dialogs.Click(form, "AddFile"), dialog =>
            {
                Dialogs.Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = local;
                Dialogs.Find<Button>(dialog, b => b.Text.Replace("&", "") == "Open").PerformClick();
            });
            // The local file is deleted once it has been uploaded, so the content checked below
            // comes from device storage.
            File.Delete(local);
            // The size column shows bytes, so "notes" gives 5.
            Assert.AreEqual("5", Item(Path.GetFileName(local)).SubItems[1].Text);
            Assert.AreEqual("notes", File.ReadAllText(Path.Combine(Storage, "C", Path.GetFileName(local))));

            List.FocusedItem = Item("readme.txt");
            Dialogs.Click(form, "Delete");
            List.FocusedItem = Item("system");
            Dialogs.Click(form, "Delete");

            Assert.IsFalse(File.Exists(Path.Combine(Storage, "C", "readme.txt")));
            Assert.IsFalse(Directory.Exists(Path.Combine(Storage, "C", "system")));
            CollectionAssert.AreEqual(new[] { "system", "crerts", Path.GetFileName(local) }, Names());
        }

        [Test]
        public void NewFolderAddsARowAndRefusesAnExistingName()
        {
            // "logs" is a new name and gets a row. "readme.txt" already names an entry, so the
            // dialog that follows, titled "folder already exists", is closed.
            foreach (string name in new[] { "logs", "readme.txt" })
            {
                Dialogs.Answer(() => Dialogs.Click(form, "NewFolder"), dialog =>
                {
                    if (dialog is text_typing)
                    {
                        Assert.AreEqual("Please enter a new folder name", ((text_typing)dialog).label_tips.Text);
                        Dialogs.Find<TextBox>(dialog, t => true).Text = name;
                        Dialogs.Click(dialog, "OK_button");
                    }
                    else
                    {
                        Assert.AreEqual("folder already exists", dialog.Text);
                        dialog.Close();
                    }
                });
            }
            // Only "logs" is appended; the refused name adds no row.
            CollectionAssert.AreEqual(new[] { "system", "crerts", "readme.txt", "logs" }, Names());
            // Image index 4 is expected for the new folder row.
            Assert.AreEqual(4, Item("logs").ImageIndex);
        }

        [Test]
        public void TheDriveViewListsSubfolderFilesInTheirFolderWithIconSizeAndDate()
        {
            File.WriteAllText(Path.Combine(Storage, "C", "system", "backup.old.cfg"), "old");
            DoubleClick("system");

            Assert.AreEqual("C:/system/", form.Controls["PathTxtBox"].Text);
            // Only the two files inside C:/system are expected, in name order.
            CollectionAssert.AreEqual(new[] { "backup.old.cfg", "net.cfg" }, Names());
            // Image index 3 is expected for backup.old.cfg, whose name contains two dots.
            Assert.AreEqual(3, Item("backup.old.cfg").ImageIndex);
            Assert.AreEqual("3", Item("backup.old.cfg").SubItems[1].Text);
            // The date column is expected in the form yyyy-MM-dd HH:mm.
            StringAssert.IsMatch(@"^\d{4}-\d\d-\d\d \d\d:\d\d$", Item("net.cfg").SubItems[2].Text);
            // The bar value is used * 1000 / capacity + 1 in integer division: 2 * 1000 / 8192 =
            // 0, which gives 1.
            Assert.AreEqual(2 * 1000 / 8192 + 1, ((ProgressBar)form.Controls["pBar_disk"]).Value);
        }

        [Test]
        public void TheAllDrivesViewSumsTheDrives()
        {
            Dialogs.Click(form, "UpperDir");

            // Both drives are summed: 8192 + 8192 = 16384 KB of capacity and 2 + 3 = 5 KB used.
            Assert.AreEqual("All Disk(16384/5)", form.Text);
            // 5 * 1000 / 16384 is 0 in integer division, so the bar is expected at 1.
            Assert.AreEqual(5 * 1000 / 16384 + 1, ((ProgressBar)form.Controls["pBar_disk"]).Value);
            // Drive rows are expected to use image index 0.
            Assert.AreEqual(0, Item("C:").ImageIndex);
        }
    }
}
