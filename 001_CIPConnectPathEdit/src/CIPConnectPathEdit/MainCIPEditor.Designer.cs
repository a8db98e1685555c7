namespace CIPConnectPathEdit
{
    partial class MainCIPEditor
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
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.hopsListView = new System.Windows.Forms.ListView();
            this.hopColumn = new System.Windows.Forms.ColumnHeader();
            this.portColumn = new System.Windows.Forms.ColumnHeader();
            this.hopImageList = new System.Windows.Forms.ImageList(this.components);
            this.editPanel = new System.Windows.Forms.Panel();
            this.hopKindComboBox = new System.Windows.Forms.ComboBox();
            this.hopValueTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.pathLabel = new System.Windows.Forms.Label();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.editPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(420, 48);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // hopsListView
            // 
            this.hopsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hopColumn,
            this.portColumn});
            this.hopsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hopsListView.FullRowSelect = true;
            this.hopsListView.HideSelection = false;
            this.hopsListView.MultiSelect = false;
            this.hopsListView.Name = "hopsListView";
            this.hopsListView.SmallImageList = this.hopImageList;
            this.hopsListView.TabIndex = 0;
            this.hopsListView.View = System.Windows.Forms.View.Details;
            this.hopColumn.Text = "Hop";
            this.hopColumn.Width = 300;
            this.portColumn.Text = "Port";
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.hopKindComboBox);
            this.editPanel.Controls.Add(this.hopValueTextBox);
            this.editPanel.Controls.Add(this.addButton);
            this.editPanel.Controls.Add(this.removeButton);
            this.editPanel.Controls.Add(this.pathLabel);
            this.editPanel.Controls.Add(this.pathTextBox);
            this.editPanel.Controls.Add(this.okButton);
            this.editPanel.Controls.Add(this.cancelButton);
            this.editPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(420, 104);
            // 
            // hopKindComboBox
            // 
            this.hopKindComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hopKindComboBox.Location = new System.Drawing.Point(8, 8);
            this.hopKindComboBox.Name = "hopKindComboBox";
            this.hopKindComboBox.Size = new System.Drawing.Size(120, 21);
            this.hopKindComboBox.TabIndex = 1;
            // 
            // hopValueTextBox
            // 
            this.hopValueTextBox.Location = new System.Drawing.Point(134, 8);
            this.hopValueTextBox.Name = "hopValueTextBox";
            this.hopValueTextBox.Size = new System.Drawing.Size(130, 20);
            this.hopValueTextBox.TabIndex = 2;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(270, 7);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(68, 23);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(344, 7);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(68, 23);
            this.removeButton.TabIndex = 4;
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Location = new System.Drawing.Point(8, 43);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Text = "Path:";
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(50, 40);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.ReadOnly = true;
            this.pathTextBox.Size = new System.Drawing.Size(362, 20);
            this.pathTextBox.TabIndex = 5;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(256, 72);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(337, 72);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            // 
            // MainCIPEditor
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.hopsListView);
            this.Controls.Add(this.editPanel);
            this.Controls.Add(this.headerPictureBox);
            this.Name = "MainCIPEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CIP Connection Path Editor";
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox headerPictureBox;
        private System.Windows.Forms.ListView hopsListView;
        private System.Windows.Forms.ColumnHeader hopColumn;
        private System.Windows.Forms.ColumnHeader portColumn;
        private System.Windows.Forms.ImageList hopImageList;
        private System.Windows.Forms.Panel editPanel;
        private System.Windows.Forms.ComboBox hopKindComboBox;
        private System.Windows.Forms.TextBox hopValueTextBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
