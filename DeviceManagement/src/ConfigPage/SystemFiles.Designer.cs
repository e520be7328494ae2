namespace DeviceManagement.ConfigPage
{
    partial class SystemFiles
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemFiles));
            this.AddFile = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Close = new System.Windows.Forms.Button();
            this.PathTxtBox = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.NewFolder = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.UpperDir = new System.Windows.Forms.Button();
            this.Refresh = new System.Windows.Forms.Button();
            this.LB_PATH = new System.Windows.Forms.Label();
            this.pBar_disk = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // AddFile
            // 
            this.AddFile.Location = new System.Drawing.Point(418, 144);
            this.AddFile.Name = "AddFile";
            this.AddFile.Size = new System.Drawing.Size(75, 23);
            this.AddFile.TabIndex = 0;
            this.AddFile.Text = "Add File";
            this.AddFile.UseVisualStyleBackColor = true;
            this.AddFile.Click += new System.EventHandler(this.AddFile_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(418, 189);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(75, 23);
            this.Delete.TabIndex = 1;
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(418, 285);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 2;
            this.Close.Text = "Close";
            this.Close.UseVisualStyleBackColor = true;
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // PathTxtBox
            // 
            this.PathTxtBox.Location = new System.Drawing.Point(49, 14);
            this.PathTxtBox.Name = "PathTxtBox";
            this.PathTxtBox.Size = new System.Drawing.Size(244, 21);
            this.PathTxtBox.TabIndex = 3;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(12, 49);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(389, 279);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // NewFolder
            // 
            this.NewFolder.Location = new System.Drawing.Point(418, 95);
            this.NewFolder.Name = "NewFolder";
            this.NewFolder.Size = new System.Drawing.Size(75, 23);
            this.NewFolder.TabIndex = 5;
            this.NewFolder.Text = "New Folder";
            this.NewFolder.UseVisualStyleBackColor = true;
            this.NewFolder.Click += new System.EventHandler(this.NewFolder_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hard Drive.ico");
            this.imageList1.Images.SetKeyName(1, "Removable Drive.ico");
            this.imageList1.Images.SetKeyName(2, "Entire Network.ico");
            this.imageList1.Images.SetKeyName(3, "Configuration Settings.ico");
            this.imageList1.Images.SetKeyName(4, "Closed Folder.ico");
            this.imageList1.Images.SetKeyName(5, "Open Folder.ico");
            this.imageList1.Images.SetKeyName(6, "Crerts.ico");
            this.imageList1.Images.SetKeyName(7, "Internet Document.ico");
            this.imageList1.Images.SetKeyName(8, "Txt Document.ico");
            this.imageList1.Images.SetKeyName(9, "Bitmap Image.ico");
            this.imageList1.Images.SetKeyName(10, "GIF Image.ico");
            this.imageList1.Images.SetKeyName(11, "Jpeg.ico");
            this.imageList1.Images.SetKeyName(12, "ACDSEE.ICO");
            this.imageList1.Images.SetKeyName(13, "Default Document.ico");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Hard Drive.ico");
            this.imageList2.Images.SetKeyName(1, "Removable Drive.ico");
            this.imageList2.Images.SetKeyName(2, "Entire Network.ico");
            this.imageList2.Images.SetKeyName(3, "Configuration Settings.ico");
            this.imageList2.Images.SetKeyName(4, "Closed Folder.ico");
            this.imageList2.Images.SetKeyName(5, "Open Folder.ico");
            this.imageList2.Images.SetKeyName(6, "Crerts.ico");
            this.imageList2.Images.SetKeyName(7, "Internet Document.ico");
            this.imageList2.Images.SetKeyName(8, "Txt Document.ico");
            this.imageList2.Images.SetKeyName(9, "Bitmap Image.ico");
            this.imageList2.Images.SetKeyName(10, "GIF Image.ico");
            this.imageList2.Images.SetKeyName(11, "Jpeg.ico");
            this.imageList2.Images.SetKeyName(12, "ACDSEE.ICO");
            this.imageList2.Images.SetKeyName(13, "Default Document.ico");
            // 
            // UpperDir
            // 
            this.UpperDir.BackgroundImage = global::DeviceManagement.Properties.Resources.up;
            this.UpperDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.UpperDir.Location = new System.Drawing.Point(418, 12);
            this.UpperDir.Name = "UpperDir";
            this.UpperDir.Size = new System.Drawing.Size(75, 59);
            this.UpperDir.TabIndex = 6;
            this.UpperDir.UseVisualStyleBackColor = true;
            // 
            // Refresh
            // 
            this.Refresh.Location = new System.Drawing.Point(418, 237);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(75, 23);
            this.Refresh.TabIndex = 7;
            this.Refresh.Text = "Refresh";
            this.Refresh.UseVisualStyleBackColor = true;
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // LB_PATH
            // 
            this.LB_PATH.AutoSize = true;
            this.LB_PATH.Location = new System.Drawing.Point(14, 18);
            this.LB_PATH.Name = "LB_PATH";
            this.LB_PATH.Size = new System.Drawing.Size(29, 12);
            this.LB_PATH.TabIndex = 8;
            this.LB_PATH.Text = "PATH";
            // 
            // pBar_disk
            // 
            this.pBar_disk.Location = new System.Drawing.Point(301, 12);
            this.pBar_disk.Name = "pBar_disk";
            this.pBar_disk.Size = new System.Drawing.Size(100, 23);
            this.pBar_disk.TabIndex = 9;
            // 
            // SystemFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 361);
            this.Controls.Add(this.pBar_disk);
            this.Controls.Add(this.LB_PATH);
            this.Controls.Add(this.Refresh);
            this.Controls.Add(this.UpperDir);
            this.Controls.Add(this.NewFolder);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.PathTxtBox);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.AddFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystemFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "System Files";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button AddFile;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Close;
        private System.Windows.Forms.TextBox PathTxtBox;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button NewFolder;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button UpperDir;
        private System.Windows.Forms.Button Refresh;
        private System.Windows.Forms.Label LB_PATH;
        private System.Windows.Forms.ProgressBar pBar_disk;
    }
}
