namespace GaldeRex
{
    partial class DeviceDetailsForm
    {
        private void InitializeComponent()
        {
            this.detailsLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // detailsLabel
            // 
            this.detailsLabel.Location = new System.Drawing.Point(12, 12);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(320, 96);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(257, 114);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            // 
            // DeviceDetailsForm
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(344, 149);
            this.Controls.Add(this.detailsLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDetailsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Details";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.Button okButton;
    }
}
