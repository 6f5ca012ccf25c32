namespace UPSvcConfig
{
    partial class IPFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPFilter));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnKO = new System.Windows.Forms.Button();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblAccess = new System.Windows.Forms.Label();
            this.cbAccess = new System.Windows.Forms.ComboBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.lblMask = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnKO
            // 
            this.btnKO.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnKO, "btnKO");
            this.btnKO.Name = "btnKO";
            this.btnKO.UseVisualStyleBackColor = true;
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.Name = "lblIP";
            // 
            // lblAccess
            // 
            resources.ApplyResources(this.lblAccess, "lblAccess");
            this.lblAccess.Name = "lblAccess";
            // 
            // cbAccess
            // 
            this.cbAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccess.FormattingEnabled = true;
            resources.ApplyResources(this.cbAccess, "cbAccess");
            this.cbAccess.Name = "cbAccess";
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.Name = "txtIP";
            // 
            // txtMask
            // 
            resources.ApplyResources(this.txtMask, "txtMask");
            this.txtMask.Name = "txtMask";
            // 
            // lblMask
            // 
            resources.ApplyResources(this.lblMask, "lblMask");
            this.lblMask.Name = "lblMask";
            // 
            // IPFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.txtMask);
            this.Controls.Add(this.lblMask);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lblAccess);
            this.Controls.Add(this.cbAccess);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.btnKO);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.IPFilter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnKO;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.ComboBox cbAccess;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label lblMask;
    }
}
