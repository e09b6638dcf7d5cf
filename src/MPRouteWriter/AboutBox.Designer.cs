namespace MPRouteWriter
{
    partial class AboutBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label ();
            this.lblVersion = new System.Windows.Forms.Label ();
            this.lblLicense = new System.Windows.Forms.Label ();
            this.buttonKey = new System.Windows.Forms.Button ();
            this.buttonOK = new System.Windows.Forms.Button ();
            this.SuspendLayout ();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point (12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size (85, 13);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "MPRouteWriter";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point (12, 36);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size (42, 13);
            this.lblVersion.TabIndex = 1;
            // 
            // lblLicense
            // 
            this.lblLicense.Location = new System.Drawing.Point (12, 60);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size (296, 23);
            this.lblLicense.TabIndex = 2;
            // 
            // buttonKey
            // 
            this.buttonKey.Location = new System.Drawing.Point (152, 95);
            this.buttonKey.Name = "buttonKey";
            this.buttonKey.Size = new System.Drawing.Size (75, 30);
            this.buttonKey.TabIndex = 3;
            this.buttonKey.Text = "Enter Key";
            this.buttonKey.UseVisualStyleBackColor = true;
            this.buttonKey.Click += new System.EventHandler (this.buttonKey_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point (233, 95);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size (75, 30);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler (this.buttonOK_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (320, 137);
            this.Controls.Add (this.buttonOK);
            this.Controls.Add (this.buttonKey);
            this.Controls.Add (this.lblLicense);
            this.Controls.Add (this.lblVersion);
            this.Controls.Add (this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.Text = "About MPRouteWriter";
            this.ResumeLayout (false);
            this.PerformLayout ();

        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Button buttonKey;
        private System.Windows.Forms.Button buttonOK;
    }
}
