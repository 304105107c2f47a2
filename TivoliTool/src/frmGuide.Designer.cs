namespace TivoliTool
{
    partial class frmGuide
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtGuide = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtGuide
            // 
            this.txtGuide.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGuide.Location = new System.Drawing.Point(12, 12);
            this.txtGuide.Multiline = true;
            this.txtGuide.Name = "txtGuide";
            this.txtGuide.ReadOnly = true;
            this.txtGuide.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGuide.Size = new System.Drawing.Size(460, 330);
            this.txtGuide.TabIndex = 0;
            this.txtGuide.TabStop = false;
            this.txtGuide.Text = "PROPERTY MANAGEMENT\r\n" +
                "Fill in Team, Dept, Group, Location, Platform, Account ID, Customer ID, Device ID, Server ID and Environment, then click Save. " +
                "Every field but Group is required; an empty Group keeps the one already stored. " +
                "Each property is stored as the value of its own key under HKLM\\SOFTWARE\\BigFix\\EnterpriseClient\\Settings\\Client, " +
                "and is read from there each time the tool starts.\r\n\r\n" +
                "LICENSING\r\n" +
                "Tick each product under Client Provided Licensing whose licence the client provides, and choose Partner or SPLA under Internal Licensing. " +
                "Save stores them under HKLM\\SOFTWARE\\Renmedor.\r\n\r\n" +
                "SERVICE MENU\r\n" +
                "Start, Stop and Restart control the BESClient service; the Activity Output box reports each step. " +
                "While the service is locked, Lock is checked and the other commands are disabled: click Lock to run unlock.exe, " +
                "after which the commands follow the service's state. More Details lists every property of the service.\r\n\r\n" +
                "DATA FILES\r\n" +
                "The Team, Dept and Location dropdowns are read from Teams.txt, Departments.txt and Locations.txt in the current folder, one entry a line. " +
                "Each line of Locations.txt is DisplayName|Value|Relay. Without Locations.txt, Save is disabled.";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(397, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtGuide);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGuide";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tivoli Endpoint Manager Tool - Guide";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtGuide;
        private System.Windows.Forms.Button btnClose;
    }
}
