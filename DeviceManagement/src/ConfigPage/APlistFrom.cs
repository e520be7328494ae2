/*
 * Shows the wireless access points found by the device and lets the user pick one. The constructor
 * stores the device access object and calls GetPara, which asks for a survey and fills the list.
 * Search repeats that fill. Select copies the chosen row's SSID and MAC into the public fields and
 * closes with OK; Close returns Cancel. The caller reads SSID and BSSID once the dialog has
 * closed.
 */
using System;

using System.Windows.Forms;

namespace DeviceManagement.ConfigPage
{
    /// <summary>
    /// 这里定制窗口
    /// </summary>
    partial class APlistFrom : Form
    {
        private AutoPropertyClass AutoProperty;


        public string SSID;
        public string BSSID;

        public APlistFrom(AutoPropertyClass autoProperty)
        {
            InitializeComponent();
            // These placeholders stay in place if the dialog closes without a row being chosen.
            SSID = "ssid";
            BSSID = "00-00-00-00-00-00";
            AutoProperty = autoProperty;
            GetPara();
        }
        private void GetPara()
        {
            APlistView.Items.Clear();//清除列表内容
            // The survey command is posted first, then the list is filled from that survey and
            // any device error reported.
            AutoProperty.PostCommand(DevControl.PARA_TYPES.WIRELESS_GET_SURVEY_ID, 0, "1");
            ErrorHandling.HandleDeviceError(AutoProperty.GetAPlist(APlistView), AutoProperty.CurrentDevice);
        }

        private void Search_button_Click(object sender, EventArgs e)
        {
            GetPara();
        }

        private void Select_button_Click(object sender, EventArgs e)
        {

            // MultiSelect is off, so index 0 is the only selection.
            if ((APlistView.SelectedIndices.Count > 0) && APlistView.SelectedIndices[0] != -1)
            {
                // Sub-item 1 is the SSID column and sub-item 2 the MAC column, in the designer's
                // column order.
                SSID = APlistView.Items[APlistView.SelectedIndices[0]].SubItems[1].Text.Trim();
                BSSID = APlistView.Items[APlistView.SelectedIndices[0]].SubItems[2].Text.Trim();
            }
            else
            {
                // Returning without setting DialogResult keeps the dialog open for another try.
                MessageBox.Show("Please select wireless AP!", "Select AP",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            // Setting DialogResult closes the modal form; an empty MAC cell gives Cancel instead
            // of OK.
            if (BSSID != "")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        private void APlistView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void colse_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
