namespace DeviceManagement.ConfigPage
{
    partial class APlistFrom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.APlistView = new System.Windows.Forms.ListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.ssid = new System.Windows.Forms.ColumnHeader();
            this.mac = new System.Windows.Forms.ColumnHeader();
            this.signal = new System.Windows.Forms.ColumnHeader();
            this.channel = new System.Windows.Forms.ColumnHeader();
            this.security = new System.Windows.Forms.ColumnHeader();
            this.Search_button = new System.Windows.Forms.Button();
            this.Select_button = new System.Windows.Forms.Button();
            this.colse_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // APlistView
            // 
            this.APlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.ssid,
            this.mac,
            this.signal,
            this.channel,
            this.security});
            this.APlistView.FullRowSelect = true;
            this.APlistView.Location = new System.Drawing.Point(12, 12);
            this.APlistView.MultiSelect = false;
            this.APlistView.Name = "APlistView";
            this.APlistView.Size = new System.Drawing.Size(581, 383);
            this.APlistView.TabIndex = 0;
            this.APlistView.UseCompatibleStateImageBehavior = false;
            this.APlistView.View = System.Windows.Forms.View.Details;
            this.APlistView.SelectedIndexChanged += new System.EventHandler(this.APlistView_SelectedIndexChanged);
            // 
            // No
            // 
            this.No.Text = "No.";
            this.No.Width = 30;
            // 
            // ssid
            // 
            this.ssid.Text = "SSID";
            this.ssid.Width = 230;
            // 
            // mac
            // 
            this.mac.Text = "MAC";
            this.mac.Width = 125;
            // 
            // signal
            // 
            this.signal.Text = "Signal";
            this.signal.Width = 70;
            // 
            // channel
            // 
            this.channel.Text = "Channel";
            // 
            // security
            // 
            this.security.Text = "Security";
            // 
            // Search_button
            // 
            this.Search_button.Location = new System.Drawing.Point(17, 409);
            this.Search_button.Name = "Search_button";
            this.Search_button.Size = new System.Drawing.Size(75, 23);
            this.Search_button.TabIndex = 1;
            this.Search_button.Text = "Search";
            this.Search_button.UseVisualStyleBackColor = true;
            this.Search_button.Click += new System.EventHandler(this.Search_button_Click);
            // 
            // Select_button
            // 
            this.Select_button.Location = new System.Drawing.Point(431, 409);
            this.Select_button.Name = "Select_button";
            this.Select_button.Size = new System.Drawing.Size(75, 23);
            this.Select_button.TabIndex = 2;
            this.Select_button.Text = "Select";
            this.Select_button.UseVisualStyleBackColor = true;
            this.Select_button.Click += new System.EventHandler(this.Select_button_Click);
            // 
            // colse_button
            // 
            this.colse_button.Location = new System.Drawing.Point(514, 409);
            this.colse_button.Name = "colse_button";
            this.colse_button.Size = new System.Drawing.Size(75, 23);
            this.colse_button.TabIndex = 3;
            this.colse_button.Text = "Close";
            this.colse_button.UseVisualStyleBackColor = true;
            this.colse_button.Click += new System.EventHandler(this.colse_button_Click);
            // 
            // APlistFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 444);
            this.Controls.Add(this.colse_button);
            this.Controls.Add(this.Select_button);
            this.Controls.Add(this.Search_button);
            this.Controls.Add(this.APlistView);
            this.Name = "APlistFrom";
            this.ShowIcon = false;
            this.Text = "AP List";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView APlistView;
        private System.Windows.Forms.ColumnHeader No;
        private System.Windows.Forms.ColumnHeader ssid;
        private System.Windows.Forms.ColumnHeader mac;
        private System.Windows.Forms.ColumnHeader signal;
        private System.Windows.Forms.Button Search_button;
        private System.Windows.Forms.Button Select_button;
        private System.Windows.Forms.ColumnHeader channel;
        private System.Windows.Forms.ColumnHeader security;
        private System.Windows.Forms.Button colse_button;
    }
}
