using System;
using System.Reflection;
using System.Windows.Forms;

namespace MPRouteWriter
{
    /// <summary>
    /// The product's name, version and licence, with a way to enter a key.
    /// </summary>
    public partial class AboutBox : Form
    {
        private ParameterModel myPM;

        internal AboutBox(ParameterModel pm)
        {
            InitializeComponent();

            myPM = pm;
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            SetLicense();
        }

        /// <summary>
        /// The licence line reads as the route writer dialog's title does.
        /// </summary>
        private void SetLicense()
        {
            if (myPM.TrialLicense)
                lblLicense.Text = "MPRouteWriter: TRIAL LICENSE";
            else
                lblLicense.Text = "MPRouteWriter: Registered to " + myPM.RegisteredName;
            buttonKey.Visible = !myPM.FullLicense;
        }

        private void buttonKey_Click(object sender, EventArgs e)
        {
            using (NagForm myNagForm = new NagForm(myPM.KeyVerifier, 0, false, true))
            {
                myNagForm.ShowDialog();
                SetLicense();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
