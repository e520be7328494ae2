/*
 * Browses and edits the file storage of the connected device. RefreshFileInformation asks the
 * device for a listing through FILE_OPR_STREAM and parses the comma-separated reply against the
 * path in PathTxtBox. A path with a drive letter shows that drive's usage and its entries. A path
 * without ":" lists every disk and their total usage. The image index of each row marks its kind,
 * 0 for a disk and 4 for a folder, and Double_Click, Delete_Click and UpperDir_Click move through
 * the tree by rewriting the path and refreshing. Adding and deleting post a command, wait, then
 * refresh; New Folder only adds a row to the list.
 */
using DeviceManagement.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DeviceManagement.ConfigPage
{
    partial class SystemFiles : Form
    {
        /// <summary>
        /// Device access object handed in by the caller; every listing, upload and delete goes
        /// through it.
        /// </summary>
        private AutoPropertyClass AutoProperty;
        //textbox，用于输入新文件夹名
        private text_typing typingDialog = new text_typing();

        public int count;   //列表中Item的个数
        public SystemFiles(AutoPropertyClass autoProperty)
        {
            InitializeComponent();
            this.UpperDir.Click += new System.EventHandler(UpperDir_Click);
            this.listView1.MouseDoubleClick += new MouseEventHandler(Double_Click);

            AutoProperty = autoProperty;

            //set the progress bar showing the space. the space value is from the file-device
            this.pBar_disk.Visible = true;
            // The bar runs from 0 to 1000, and RefreshFileInformation sets it to the second number
            // times 1000 over the first.
            this.pBar_disk.Minimum = 0;
            this.pBar_disk.Maximum = 1000;
            this.pBar_disk.Value = 50;
            this.pBar_disk.Step = 1;

            listView1.View = System.Windows.Forms.View.Details;
            listView1.FullRowSelect = true;
            listView1.MultiSelect = true;
            listView1.LabelEdit = false;
            listView1.CheckBoxes = false;

            listView1.LargeImageList = imageList1;
            listView1.SmallImageList = imageList2;

            listView1.Columns.Add("Name", 130, HorizontalAlignment.Left);
            listView1.Columns.Add("Size", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("Date", 160, HorizontalAlignment.Left);
            
            // The path is read-only, so it changes only through double-click and the up button.
            PathTxtBox.Text = "C:/";
            PathTxtBox.ReadOnly = true;
            RefreshFileInformation();
        }

        //俩个字符串，找中间值。没查找到或是s1,s2不完整则抛出异常

        /// <summary>
        /// 俩个子字符串中间的值，s是原始字符串，s1为子字符串前，s2为子字符串后，返回找到的值
        /// </summary>
        /// <param name="s">源字符串</param>
        /// <param name="s1">子字符串1</param>
        /// <param name="s2">子字符串2</param>
        public static string Search_string(string s, string s1, string s2)
        {
            int start, end, length;

            // start points just after the first s1 and end at the first s2 from there. For s = "C:
            // 10/5,x", s1 = ": " and s2 = ",", start is 3, end is 7 and "10/5" comes back. If no
            // s2 follows, the length is negative and Substring throws ArgumentOutOfRangeException.
            start = s.IndexOf(s1, 0) + s1.Length;
            end = s.IndexOf(s2, start);
            length = end - start;
            return s.Substring(start, length);
        }

        //刷新列出文件目录信息
        private void RefreshFileInformation()
        {
            string strBUF = string.Empty; //得到设备反馈数据

            listView1.Items.Clear();
            listView1.BeginUpdate();
            listView1.EndUpdate();

            // At the drive root these two folders are always listed before the device's entries,
            // and IsExistsItem later keeps them from being added twice.
            if (PathTxtBox.Text == "C:/")
            {
                NewFloder("system");
                NewFloder("crerts");
            }
            //确认通知设备启动传递过程
            if (AutoProperty.GetCommand(DevControl.PARA_TYPES.FILE_OPR_STREAM, 0, ref strBUF) == DevControl.RESULT_TYPES.SUCCESS)
            {
                // Replies of 10 characters or fewer are not parsed, so the list keeps only what
                // was added above.
                if (strBUF.Length > 10)
                {
                    //AP返回的信息分段储存在列表中

                    List<string> listString = new List<string>();
                    //分离出目录下的文件以及子目录名
                    string rootString = PathTxtBox.Text;
                    string divString = ",";    //文件信息分隔符
                    string strMessage = strBUF;

                    /****************以下为分离字符串操作*****************/

                    if (PathTxtBox.Text.IndexOf(":") != -1)
                    {
                        // "C:/system/" gives "C:", and the text from there to the first comma is
                        // that drive's usage.
                        string checkDisk = PathTxtBox.Text.Substring(0, PathTxtBox.Text.IndexOf(":") + 1);  //获得硬盘
                        string str = Search_string(strMessage, checkDisk, divString);
                        this.Text = checkDisk + " Disk(" + str + ")";
                        // The number before "/" is the divisor for the bar; Convert.ToInt32
                        // accepts the space left after "C:".
                        int diskMaxSpace = Convert.ToInt32(str.Substring(0, str.IndexOf("/")));
                        int diskSpace = Convert.ToInt32(str.Substring(str.IndexOf("/") + 1));
                        this.pBar_disk.Visible = true;
                        this.pBar_disk.Value = diskSpace * 1000 / diskMaxSpace;
                        this.pBar_disk.PerformStep();
                        //取剩余的字符串，以便继续操作
                        strMessage = strMessage.Substring(strMessage.IndexOf(divString) + 1);
                    }
                    else
                    {
                        // A path without ":" comes from the up button at a drive root ("C:/"
                        // becomes "/"), and the reply is then a run of disk segments.
                        int totaldiskSpace = 0;
                        int totaldiskMaxSpace = 0;
                        while (strMessage.IndexOf(": ") != -1)
                        {
                            // For "C: 1000/250,D: 500/100," the first pass reads "1000/250", adds
                            // a row for "C:1000/250", and skips 1 + 2 + 8 + 1 = 12 characters,
                            // leaving "D: 500/100,".
                            string diskMessage = Search_string(strMessage, ": ", divString);
                            totaldiskMaxSpace += Convert.ToInt32(diskMessage.Substring(0, diskMessage.IndexOf("/")));
                            totaldiskSpace += Int32.Parse(diskMessage.Substring(diskMessage.IndexOf("/") + 1));

                            NewDisk(strMessage.Substring(0, strMessage.IndexOf(":") + 1) + diskMessage);

                            strMessage = strMessage.Substring(strMessage.IndexOf(": ") + ": ".Length + diskMessage.Length + 1);    //取剩余的字符串，以便继续操作

                        }
                        this.Text = "All Disk(" + totaldiskMaxSpace.ToString() + "/" + totaldiskSpace.ToString() + ")";
                        this.pBar_disk.Visible = true;
                        // With no disk segments the total stays 0, and the integer division throws
                        // DivideByZeroException.
                        this.pBar_disk.Value = totaldiskSpace * 1000 / totaldiskMaxSpace;
                        this.pBar_disk.PerformStep();
                        // The disk list needs no file parsing.
                        return;//根目录直接返回，以下循环不执行
                    }

                    //从AP返回的信息中，分离出文件列表信息
                    while (strMessage.IndexOf(rootString) != -1)
                    {
                        //查找出字符串中间值并加入到链表中
                        string iterm = Search_string(strMessage, rootString, divString);
                        listString.Add(iterm);
                        //得到剩余的字符串，以便继续操作
                        strMessage = strMessage.Substring(strMessage.IndexOf(rootString) + rootString.Length + iterm.Length + 1);

                    }

                    //以下为解码文件信息
                    foreach (var item in listString)
                    {
                        // An entry holding "/" sits inside a subfolder, so "logs/x.txt" adds one
                        // "logs" folder row however many entries share it.
                        if (item.IndexOf("/") != -1)
                        {
                            string theitem = item.Substring(0, item.IndexOf("/"));
                            if (!IsExistsItem(theitem))
                            {
                                NewFloder(theitem);
                            }
                        }
                        else if (item.IndexOf(".") != -1)
                        {
                            ListViewItem fileItem = new ListViewItem();
                            fileItem.SubItems.Clear();
                            // The extension runs from the last "." before "(" up to "(", so
                            // "a.b.txt(" gives ".txt".
                            int extStart = item.LastIndexOf(".", item.IndexOf("("));
                            fileItem.ImageIndex = GetFileImage(item.Substring(extStart, item.IndexOf("(") - extStart));
                            fileItem.Text = item.Substring(0, item.IndexOf("("));

                            // The size is the text between "(" and ")", and the date is the text
                            // between "[" and "]".
                            string str = item.Substring(item.IndexOf("(") + 1, item.IndexOf(")") - item.IndexOf("(") - 1);
                            fileItem.SubItems.Add(str);
                            str = item.Substring(item.IndexOf("[") + 1, item.IndexOf("]") - item.IndexOf("[") - 1);
                            fileItem.SubItems.Add(str);


                            // Each file row is added in its own update and scrolled into view.
                            listView1.BeginUpdate();
                            listView1.Items.Add(fileItem);
                            listView1.Items[listView1.Items.Count - 1].EnsureVisible();
                            listView1.EndUpdate();
                            fileItem.EnsureVisible();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits "C:1000/250" at the colon into name "C:" and size "1000/250". Image 0 marks it as
        /// a disk for Double_Click, and the Date column stays empty.
        /// </summary>
        private void NewDisk(string diskName_size)
        {
            ListViewItem diskItem = new ListViewItem();
            diskItem.SubItems.Clear();
            diskItem.ImageIndex = 0;
            diskItem.Text = diskName_size.Substring(0, diskName_size.IndexOf(":") + 1);
            diskItem.SubItems.Add(diskName_size.Substring(diskName_size.IndexOf(":") + 1));
            diskItem.SubItems.Add("");

            listView1.BeginUpdate();
            listView1.Items.Add(diskItem);
            listView1.Items[listView1.Items.Count - 1].EnsureVisible();
            listView1.EndUpdate();
            diskItem.EnsureVisible();
        }
        /// <summary>
        /// Image 4 marks the row as a folder; Double_Click opens it and Delete_Click adds a
        /// trailing "/" for it.
        /// </summary>
        private void NewFloder(string floder)
        {
            ListViewItem folderItem = new ListViewItem();
            folderItem.SubItems.Clear();
            folderItem.ImageIndex = 4;
            folderItem.Text = floder;
            folderItem.SubItems.Add("");
            folderItem.SubItems.Add("");


            listView1.BeginUpdate();
            listView1.Items.Add(folderItem);
            listView1.Items[listView1.Items.Count - 1].EnsureVisible();
            listView1.EndUpdate();
            folderItem.EnsureVisible();
        }
        /// <summary>
        /// The numbers are indexes into the designer's image lists, such as 3 for the settings icon
        /// and 13 for the default document. The match is case-sensitive, so ".TXT" gets 13.
        /// </summary>
        private int GetFileImage(string FileExtension)
        {

            int result = 13;
            switch (FileExtension)
            {
                case ".cfg":
                    result = 3;
                    break;
                case ".pem":
                    result = 6;
                    break;
                case ".html":
                case ".htm":
                case ".aspx":
                case ".asp":
                case ".jsp":
                case ".php":
                case ".cs":
                    result = 7;
                    break;
                case ".txt":
                    result = 8;
                    break;
                case ".bmp":
                    result = 9;
                    break;
                case ".gif":
                    result = 10;
                    break;
                case ".jpg":
                case ".jpeg":
                    result = 11;
                    break;
                case ".png":
                    result = 12;
                    break;
                default:
                    result = 13;
                    break;
            }
            return result;
        }

        private void Single_Click(object sender, EventArgs e)
        {
            MessageBox.Show("--", "Single_Click", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
        }

        /// <summary>
        /// Acts on the focused row of the list that raised the event.
        /// </summary>
        private void Double_Click(object sender, EventArgs e)
        {

            ListViewItem IItem = ((ListView)sender).FocusedItem;
            if (IItem == null)
            {
                return;
            }

            switch (IItem.ImageIndex)
            {
                case 4:
                    // A folder appends its name: "C:/" and "system" give "C:/system/".
                    PathTxtBox.Text += IItem.Text + "/";
                    RefreshFileInformation();
                    break;

                case 0:
                    // A disk replaces the whole path: "C:" gives "C:/".
                    PathTxtBox.Text = IItem.Text + "/";
                    RefreshFileInformation();
                    break;

                default:
                    break;
            }
           
        }

        /// <summary>
        /// Drops the trailing "/" and cuts after the previous one. "C:/system/" becomes "C:/";
        /// "C:/" becomes "/", which lists all disks; and "/" stays "/".
        /// </summary>
        private void UpperDir_Click(object sender, EventArgs e)
        {
            string strText = PathTxtBox.Text;
            strText = strText.Substring(0, strText.Length - 1);
            if (strText.LastIndexOf("/") != -1)
            {
                strText = strText.Substring(0, strText.LastIndexOf("/") + 1);
            }
            else
            {
                strText = "/";
            }
            PathTxtBox.Text = strText;
            RefreshFileInformation();
        }

        /// <summary>
        /// Setting DialogResult closes the modal form; a failure is logged, shown, and Cancel is
        /// set again.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
                Program.ShowMessage(ex.Message, true);
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on row text across the rows shown at the moment.
        /// </summary>
        private bool IsExistsItem(string text)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Text == text)
                {
                    return true;
                }
            }

            return false;
        }
        private void AddFile_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FilterIndex = 1;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = System.IO.Path.GetFileName(openFileDialog.FileName);
                // Only the file name is checked, and only against the folder shown now.
                if (IsExistsItem(fileName))
                {
                    MessageBox.Show("Please select another file and try again", "File already exists", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                else
                {
                    // Sends the local full path and the current device path, then pauses the UI
                    // thread for one second before reloading the list.
                    AutoProperty.PostCommand(DevControl.PARA_TYPES.FILE_OPR_STREAM, 0, "manager_host:0," + openFileDialog.FileName + "," + this.PathTxtBox.Text);
                    System.Threading.Thread.Sleep(1000);
                    RefreshFileInformation();
                }
            }
        }
        /// <summary>
        /// One text_typing instance is reused for every prompt. No command is posted, so the next
        /// refresh rebuilds the list from the reply alone.
        /// </summary>
        private void NewFolder_Click(object sender, EventArgs e)
        {
            typingDialog.label_tips.Text = "Please enter a new folder name";
            if (typingDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string text = typingDialog.textString;
                if (IsExistsItem(text))
                {
                    MessageBox.Show("please enter again", "folder already exists", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                else
                {
                    NewFloder(text);
                }
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                // "C:/system/" and "a.txt" give "C:/system/a.txt"; a folder row also gets a
                // trailing "/".
                string fileName = PathTxtBox.Text + listView1.FocusedItem.Text;

                ListViewItem folderItem = listView1.FocusedItem;
                if (folderItem.ImageIndex == 4)
                {
                    listView1.BeginUpdate();
                    listView1.Items.Remove(folderItem);
                    // Skips the scroll when the removed row was the last one.
                    if (listView1.Items.Count > 0)
                    {
                        listView1.Items[listView1.Items.Count - 1].EnsureVisible();
                    }
                    listView1.EndUpdate();
                    folderItem.EnsureVisible();
                    fileName += "/";
                }

                // Posts the delete, waits half a second, then reloads so the listing reflects the
                // device.
                AutoProperty.PostCommand(DevControl.PARA_TYPES.FILE_OPR_STREAM, 0, "[delete],null," + fileName);
                System.Threading.Thread.Sleep(500);
                RefreshFileInformation();
            }
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            RefreshFileInformation();
        }
    }
}
