using System;
using System.Windows.Forms;

namespace MPRouteWriter
{
    /// <summary>
    /// The key dialog: shows the licence state and hands a name and key to the key verifier.
    /// </summary>
    public partial class NagForm : Form
    {
        private KeyVerifier myVerifier;

        /// <summary>
        /// iDaysLeft: trial days left to show (0 shows none); bExpired: the trial has run out;
        /// bCanClose: the dialog may be closed without a valid key.
        /// </summary>
        internal NagForm(KeyVerifier verifier, int iDaysLeft, bool bExpired, bool bCanClose)
        {
            InitializeComponent();

            myVerifier = verifier;
            if (myVerifier.FullLicense)
                lblLicense.Text = "Registered to " + myVerifier.RegisteredName;
            else if (bExpired)
                lblLicense.Text = "Your TRIAL LICENSE has expired.";
            else if (iDaysLeft > 0)
                lblLicense.Text = "TRIAL LICENSE: " + iDaysLeft + " days left.";
            else
                lblLicense.Text = "TRIAL LICENSE";
            buttonClose.Enabled = bCanClose;
        }

        /// <summary>
        /// A refused key or an empty name gets a message and leaves the licence as it was.
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            if (textName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Please enter the name that the key was issued to.", Text);
                return;
            }
            if (!myVerifier.VerifyKey(textName.Text.Trim(), textKey.Text.Trim()))
            {
                MessageBox.Show(this, "This key is not valid for that name.", Text);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
