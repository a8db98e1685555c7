namespace GaldeRex
{
    partial class BelvevikDiscoveryForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelvevikDiscoveryForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripHelpLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.browseButton = new System.Windows.Forms.ToolStripButton();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.helpDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.belvevikDevicesListView = new System.Windows.Forms.ListView();
            this.SerialNumberCol = new System.Windows.Forms.ColumnHeader();
            this.DeviceNameCol = new System.Windows.Forms.ColumnHeader();
            this.IPAddressCol = new System.Windows.Forms.ColumnHeader();
            this.belvevikDevicesImageList = new System.Windows.Forms.ImageList(this.components);
            this.belvevikDevicesContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.assignTemporaryIPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceDetailsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeTempIPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebPageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectForPCBMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.statusStrip.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.belvevikDevicesContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripHelpLabel,
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 305);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(456, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripHelpLabel
            // 
            this.toolStripHelpLabel.Name = "toolStripHelpLabel";
            this.toolStripHelpLabel.Size = new System.Drawing.Size(203, 17);
            this.toolStripHelpLabel.Text = "Click the search icon to begin the browse";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar.Visible = false;
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browseButton,
            this.helpButton,
            this.helpDropDownButton});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(456, 25);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // browseButton
            // 
            this.browseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject("browseButton.Image")));
            this.browseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(23, 22);
            this.browseButton.Text = "Browse";
            this.browseButton.ToolTipText = "Browse for BelveVik modules";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
            this.helpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(23, 22);
            this.helpButton.Text = "About";
            this.helpButton.ToolTipText = "Help";
            this.helpButton.Visible = false;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // helpDropDownButton
            // 
            this.helpDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("helpDropDownButton.Image")));
            this.helpDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpDropDownButton.Name = "helpDropDownButton";
            this.helpDropDownButton.Size = new System.Drawing.Size(29, 22);
            this.helpDropDownButton.Text = "Help";
            this.helpDropDownButton.ToolTipText = "About Belvevik Discover Service";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.indexToolStripMenuItem.Text = "Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(226, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.aboutToolStripMenuItem.Text = "About Belvevik Discovery Service";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // belvevikDevicesListView
            // 
            this.belvevikDevicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.belvevikDevicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SerialNumberCol,
            this.DeviceNameCol,
            this.IPAddressCol});
            this.belvevikDevicesListView.LargeImageList = this.belvevikDevicesImageList;
            this.belvevikDevicesListView.Location = new System.Drawing.Point(0, 25);
            this.belvevikDevicesListView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.belvevikDevicesListView.MultiSelect = false;
            this.belvevikDevicesListView.Name = "belvevikDevicesListView";
            this.belvevikDevicesListView.Size = new System.Drawing.Size(456, 280);
            this.belvevikDevicesListView.TabIndex = 2;
            this.belvevikDevicesListView.TileSize = new System.Drawing.Size(180, 72);
            this.belvevikDevicesListView.UseCompatibleStateImageBehavior = false;
            this.belvevikDevicesListView.View = System.Windows.Forms.View.Tile;
            this.belvevikDevicesListView.SelectedIndexChanged += new System.EventHandler(this.belvevikDevicesListView_SelectedIndexChanged);
            this.belvevikDevicesListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.belvevikDevicesListView_MouseDown);
            // 
            // belvevikDevicesImageList
            // 
            this.belvevikDevicesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("belvevikDevicesImageList.ImageStream")));
            this.belvevikDevicesImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.belvevikDevicesImageList.Images.SetKeyName(0, "ILX56");
            this.belvevikDevicesImageList.Images.SetKeyName(1, "PLX80");
            this.belvevikDevicesImageList.Images.SetKeyName(2, "Unknown");
            // 
            // belvevikDevicesContextMenu
            // 
            this.belvevikDevicesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assignTemporaryIPMenuItem,
            this.deviceDetailsMenuItem,
            this.removeTempIPMenuItem,
            this.WebPageMenuItem,
            this.selectForPCBMenuItem});
            this.belvevikDevicesContextMenu.Name = "belvevikDevicesContextMenu";
            this.belvevikDevicesContextMenu.Size = new System.Drawing.Size(188, 114);
            // 
            // assignTemporaryIPMenuItem
            // 
            this.assignTemporaryIPMenuItem.Name = "assignTemporaryIPMenuItem";
            this.assignTemporaryIPMenuItem.Size = new System.Drawing.Size(187, 22);
            this.assignTemporaryIPMenuItem.Text = "Assign Temporary IP";
            this.assignTemporaryIPMenuItem.Click += new System.EventHandler(this.assignTemporaryIPMenuItem_Click);
            // 
            // deviceDetailsMenuItem
            // 
            this.deviceDetailsMenuItem.Name = "deviceDetailsMenuItem";
            this.deviceDetailsMenuItem.Size = new System.Drawing.Size(187, 22);
            this.deviceDetailsMenuItem.Text = "Device Details";
            this.deviceDetailsMenuItem.Click += new System.EventHandler(this.deviceDetailsMenuItem_Click);
            // 
            // removeTempIPMenuItem
            // 
            this.removeTempIPMenuItem.Name = "removeTempIPMenuItem";
            this.removeTempIPMenuItem.Size = new System.Drawing.Size(187, 22);
            this.removeTempIPMenuItem.Text = "Remove Temporary IP";
            this.removeTempIPMenuItem.Click += new System.EventHandler(this.removeTempIPMenuItem_Click);
            // 
            // WebPageMenuItem
            // 
            this.WebPageMenuItem.Name = "WebPageMenuItem";
            this.WebPageMenuItem.Size = new System.Drawing.Size(187, 22);
            this.WebPageMenuItem.Text = "View module's webpage";
            this.WebPageMenuItem.Click += new System.EventHandler(this.WebPageMenuItem_Click);
            // 
            // selectForPCBMenuItem
            // 
            this.selectForPCBMenuItem.Name = "selectForPCBMenuItem";
            this.selectForPCBMenuItem.Size = new System.Drawing.Size(187, 22);
            this.selectForPCBMenuItem.Text = "Select for PCB";
            this.selectForPCBMenuItem.Click += new System.EventHandler(this.selectForPCBMenuItem_Click);
            // 
            // BelvevikDiscoveryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 327);
            this.Controls.Add(this.belvevikDevicesListView);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BelvevikDiscoveryForm";
            this.Text = "Belvevik Discovery Service";
            this.Load += new System.EventHandler(this.BelvevikDiscoveryForm_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.belvevikDevicesContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripHelpLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ListView belvevikDevicesListView;
        private System.Windows.Forms.ToolStripButton browseButton;
        private System.Windows.Forms.ToolStripButton helpButton;
        private System.Windows.Forms.ImageList belvevikDevicesImageList;
        private System.Windows.Forms.ContextMenuStrip belvevikDevicesContextMenu;
        private System.Windows.Forms.ToolStripMenuItem assignTemporaryIPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceDetailsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeTempIPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WebPageMenuItem;
        private System.Windows.Forms.ColumnHeader SerialNumberCol;
        private System.Windows.Forms.ColumnHeader DeviceNameCol;
        private System.Windows.Forms.ColumnHeader IPAddressCol;
        private System.Windows.Forms.ToolStripMenuItem selectForPCBMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton helpDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
