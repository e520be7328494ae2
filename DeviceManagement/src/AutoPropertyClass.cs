/*
 * Wraps one DevControl so that forms can read and set its parameters, and turns the device's
 * access-point survey into ListView rows.
 */
using System;
using System.Windows.Forms;

namespace DeviceManagement
{
    /// <summary>
    /// 一台设备的参数命令。
    /// </summary>
    public class AutoPropertyClass
    {
        public DevControl CurrentDevice { get; private set; }

        public AutoPropertyClass(DevControl device)
        {
            CurrentDevice = device;
        }

        public DevControl.RESULT_TYPES GetCommand(DevControl.PARA_TYPES para, int index, ref string value)
        {
            return CurrentDevice.Get(para, index, ref value);
        }

        public DevControl.RESULT_TYPES PostCommand(DevControl.PARA_TYPES para, int index, string value)
        {
            return CurrentDevice.Set(para, index, value);
        }

        /// <summary>
        /// 读取最近一次扫描的AP，每行一个："SSID,MAC,Signal,Channel,Security"，逐行加入列表。
        /// </summary>
        public DevControl.RESULT_TYPES GetAPlist(ListView listView)
        {
            string survey = string.Empty;
            // The survey is read at index 0. On any result other than SUCCESS the list is left
            // untouched, and the result is handed back for the caller to report.
            DevControl.RESULT_TYPES result = GetCommand(DevControl.PARA_TYPES.WIRELESS_GET_SURVEY_ID, 0, ref survey);
            if (result == DevControl.RESULT_TYPES.SUCCESS)
            {
                // RemoveEmptyEntries drops the empty piece after a trailing '\n', and the Trim
                // below removes a '\r' left over from CRLF lines.
                foreach (string line in survey.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Numbering continues from the rows already in the list: a list holding 2 rows
                    // gives the next line "3". The comma-separated fields follow as subitems, and
                    // a line with fewer fields simply yields fewer subitems.
                    ListViewItem item = new ListViewItem((listView.Items.Count + 1).ToString());
                    item.SubItems.AddRange(line.Trim().Split(','));
                    listView.Items.Add(item);
                }
            }
            return result;
        }
    }
}
