/*
 * Shows a fixed-size modal dialog that asks for a device filter, a login user name and a password,
 * below a read-only text panel loaded from the form's resources. Start ends the dialog with OK and
 * Cancel ends it with Cancel, and the public properties then read the text boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DeviceManagement
{
    public class AutoReboot:Form
    {
        #region form design

        private IContainer components;
        private TextBox FiltertextBox;
        public string UserName
        {
            // Trimmed, so " admin " gives "admin"; the box starts out holding "admin".
            get { return LoginUsername.Text.Trim(); }
        }
        public string Password 
        {
            // Not trimmed: leading or trailing spaces are part of the password the devices check.
            get { return LoginPwd.Text; }
        }
        public string FilterString
        {
            // Also trimmed; an empty box gives an empty string.
            get { return FiltertextBox.Text.Trim(); }
        }
        private TextBox LoginUsername;
        private TextBox LoginPwd;
        public Label Filter_Lb;
        public Label UserName_Lb;
        public Label Password_Lb;
        public RichTextBox richTextBox1;
        public Button button2;
        public Button button1;
        public AutoReboot()
        {
            InitializeComponent();
            this.ShowIcon = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
                Program.ShowMessage(ex.Message, true);
                // Still closes as cancelled, so an error never leaves the dialog open.
                this.DialogResult = DialogResult.Cancel;
            }
            
        }

        /// <summary>
        /// Setting DialogResult closes a modal form; callers read UserName, Password and
        /// FilterString after it returns OK.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }


        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; a call from a finalizer
            // skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Layout is suspended while the controls are built and placed, then resumed once, so
        /// positions are worked out a single time.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(AutoReboot));
            this.Filter_Lb = new global::System.Windows.Forms.Label();
            this.FiltertextBox = new global::System.Windows.Forms.TextBox();
            this.button2 = new global::System.Windows.Forms.Button();
            this.UserName_Lb = new global::System.Windows.Forms.Label();
            this.Password_Lb = new global::System.Windows.Forms.Label();
            this.LoginUsername = new global::System.Windows.Forms.TextBox();
            this.LoginPwd = new global::System.Windows.Forms.TextBox();
            this.richTextBox1 = new global::System.Windows.Forms.RichTextBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Filter_Lb
            // 
            this.Filter_Lb.AutoSize = true;
            this.Filter_Lb.Location = new global::System.Drawing.Point(27, 161);
            this.Filter_Lb.Name = "Filter_Lb";
            this.Filter_Lb.Size = new global::System.Drawing.Size(41, 12);
            this.Filter_Lb.TabIndex = 40;
            this.Filter_Lb.Text = "Filter";
            // 
            // FiltertextBox
            // 
            this.FiltertextBox.Location = new global::System.Drawing.Point(76, 157);
            this.FiltertextBox.Name = "FiltertextBox";
            this.FiltertextBox.Size = new global::System.Drawing.Size(204, 21);
            this.FiltertextBox.TabIndex = 39;
            // 
            // button2
            // 
            this.button2.Location = new global::System.Drawing.Point(183, 244);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(75, 23);
            this.button2.TabIndex = 38;
            this.button2.Text = "Start";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // UserName_Lb
            // 
            this.UserName_Lb.AutoSize = true;
            this.UserName_Lb.Location = new global::System.Drawing.Point(11, 187);
            this.UserName_Lb.Name = "UserName_Lb";
            this.UserName_Lb.Size = new global::System.Drawing.Size(59, 12);
            this.UserName_Lb.TabIndex = 36;
            this.UserName_Lb.Text = "User Name";
            // 
            // Password_Lb
            // 
            this.Password_Lb.AutoSize = true;
            this.Password_Lb.Location = new global::System.Drawing.Point(17, 214);
            this.Password_Lb.Name = "Password_Lb";
            this.Password_Lb.Size = new global::System.Drawing.Size(53, 12);
            this.Password_Lb.TabIndex = 37;
            this.Password_Lb.Text = "Password";
            // 
            // LoginUsername
            // 
            this.LoginUsername.Location = new global::System.Drawing.Point(76, 184);
            this.LoginUsername.Name = "LoginUsername";
            this.LoginUsername.Size = new global::System.Drawing.Size(93, 21);
            this.LoginUsername.TabIndex = 34;
            this.LoginUsername.Text = "admin";
            // 
            // LoginPwd
            // 
            this.LoginPwd.Location = new global::System.Drawing.Point(76, 211);
            this.LoginPwd.Name = "LoginPwd";
            this.LoginPwd.Size = new global::System.Drawing.Size(93, 21);
            this.LoginPwd.TabIndex = 35;
            this.LoginPwd.Text = "admin";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new global::System.Drawing.Point(12, 8);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new global::System.Drawing.Size(324, 137);
            this.richTextBox1.TabIndex = 33;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(264, 244);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(75, 23);
            this.button1.TabIndex = 32;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // AutoReboot
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(348, 275);
            this.Controls.Add(this.Filter_Lb);
            this.Controls.Add(this.FiltertextBox);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.UserName_Lb);
            this.Controls.Add(this.Password_Lb);
            this.Controls.Add(this.LoginUsername);
            this.Controls.Add(this.LoginPwd);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "AutoReboot";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AutoReboot";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
