namespace MPRouteWriter
{
    partial class NagForm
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
            this.lblLicense = new System.Windows.Forms.Label ();
            this.lblName = new System.Windows.Forms.Label ();
            this.textName = new System.Windows.Forms.TextBox ();
            this.lblKey = new System.Windows.Forms.Label ();
            this.textKey = new System.Windows.Forms.TextBox ();
            this.buttonRegister = new System.Windows.Forms.Button ();
            this.buttonClose = new System.Windows.Forms.Button ();
            this.SuspendLayout ();
            // 
            // lblLicense
            // 
            this.lblLicense.Location = new System.Drawing.Point (12, 12);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size (336, 23);
            this.lblLicense.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point (12, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size (38, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point (60, 45);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size (288, 20);
            this.textName.TabIndex = 2;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point (12, 78);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size (28, 13);
            this.lblKey.TabIndex = 3;
            this.lblKey.Text = "Key:";
            // 
            // textKey
            // 
            this.textKey.Location = new System.Drawing.Point (60, 75);
            this.textKey.Name = "textKey";
            this.textKey.Size = new System.Drawing.Size (288, 20);
            this.textKey.TabIndex = 4;
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point (192, 110);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size (75, 30);
            this.buttonRegister.TabIndex = 5;
            this.buttonRegister.Text = "Register";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler (this.buttonRegister_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point (273, 110);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size (75, 30);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler (this.buttonClose_Click);
            // 
            // NagForm
            // 
            this.AcceptButton = this.buttonRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (360, 152);
            this.Controls.Add (this.buttonClose);
            this.Controls.Add (this.buttonRegister);
            this.Controls.Add (this.textKey);
            this.Controls.Add (this.lblKey);
            this.Controls.Add (this.textName);
            this.Controls.Add (this.lblName);
            this.Controls.Add (this.lblLicense);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NagForm";
            this.Text = "MPRouteWriter: Enter Key";
            this.ResumeLayout (false);
            this.PerformLayout ();

        }

        #endregion

        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox textKey;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonClose;
    }
}
