using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MPRouteWriter
{
    /// <summary>
    /// This is the MPRouteWriter dialog box.
    /// </summary>
    public partial class RouteWriterForm : Form
    {
        private WriterController _controller;        // Processing controller, that handles the link
                                                     //  between the dialog box and the main event process

        private ParameterModel myPM;                 // Parameter model: holds all the route writing setup options.

        private OutputTypeEnum eOutputType;          // The output type: xls, txt etc
        private string sOutputFile;                  // The output file; blank for xls.

        /// <summary>
        /// Copies every option from the ParameterModel into the controls; nothing is written back
        /// unless the user presses Save Route.
        /// </summary>
        internal RouteWriterForm(WriterController cntrl, ParameterModel pm)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            _controller = cntrl;
            myPM = pm;

            // Set up the form based on the Parameters:
            chOverwriteStopTimes.Checked = myPM.OverwriteStopTimes;
            chOutputRestStops.Checked = myPM.OutputRestStops;
            // These controls accept only 1 to 720, so a stored value of 0 or 721 throws
            // ArgumentOutOfRangeException here.
            numericRestLength.Value = myPM.RestStopLength;
            numericRestInterval.Value = myPM.RestStopInterval;
            numericStopTime.Value = myPM.WayPointStopLength;

            chOptimize.Checked = myPM.Optimize;
            chOutputTimes.Checked = myPM.OutputTime;
            chOutputDistances.Checked = myPM.OutputDistance;
            chCoords.Checked = myPM.OutputCoords;
            chPushpins.Checked = myPM.OutputPins;
            chStreetAddress.Checked = myPM.OutputAddress;
            chDuplicates.Checked = myPM.ResolveDuplicates;
            chSortFields.Checked = myPM.OutputSortedFields;

            eOutputType = myPM.OutputType;
            // The enum value is used as the list index, so the enum order must match the combo
            // items: Excel 0, comma text 1, tab text 2. Setting the index also raises
            // SelectedIndexChanged, which reads eOutputType back from it.
            comboOutputType.SelectedIndex = (int) eOutputType;
            chLoadAddins.Checked = myPM.LoadAddins;
            sOutputFile = myPM.OutputFile;
            lblOutputPathname.Text = sOutputFile;

            buttonKey.Visible = !myPM.FullLicense;      // Only allow a key to be entered if needed.

            if (myPM.TrialLicense)
                Text = "MPRouteWriter: TRIAL LICENSE";
            else
                Text = "MPRouteWriter: Registered to " + myPM.RegisteredName;

            // CheckedChanged fires only when a value actually changes, and some of those handlers
            // ran before eOutputType was set, so this final call brings every control into line.
            SetGUI();     // Set the GUI enable/disable states.
        } // End of constructor


        /// <summary>
        /// Sets the controls to disabled where they are not applicable.
        /// </summary>
        private void SetGUI()
        {
            // Disabling a control does not clear its Checked state, and Save Route still stores
            // the values of disabled controls.
            chStreetAddress.Enabled = chPushpins.Checked;
            chDuplicates.Enabled = chPushpins.Checked;
            chSortFields.Enabled = chPushpins.Checked;

            lblRest1.Enabled = chOutputRestStops.Checked;
            lblRest2.Enabled = chOutputRestStops.Checked;
            lblRest3.Enabled = chOutputRestStops.Checked;
            lblRest4.Enabled = chOutputRestStops.Checked;
            numericRestLength.Enabled = chOutputRestStops.Checked;
            numericRestInterval.Enabled = chOutputRestStops.Checked;

            lblStops1.Enabled = chOverwriteStopTimes.Checked;
            lblStops2.Enabled = chOverwriteStopTimes.Checked;
            numericStopTime.Enabled = chOverwriteStopTimes.Checked;

            bool bExcelOutput = eOutputType == OutputTypeEnum.Excel;
            chLoadAddins.Visible = bExcelOutput;

            // Text output to a file or viewer.
            buttonFile.Visible = !bExcelOutput;
            lblOutputFile.Visible = !bExcelOutput;
            lblOutputPathname.Visible = !bExcelOutput;
        } // End of SetGUI method.

        /// <summary>
        /// Press button to Save the settings and save the route to file.
        /// User options are saved in the ParameterModel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Cancel never reaches this code, so the model keeps its earlier values, including any
            // file picked in this session.
            myPM.OverwriteStopTimes = chOverwriteStopTimes.Checked;
            myPM.OutputRestStops = chOutputRestStops.Checked;
            // The cast from decimal to int drops any fractional part.
            myPM.RestStopLength = (int) numericRestLength.Value;
            myPM.RestStopInterval = (int) numericRestInterval.Value;
            myPM.WayPointStopLength = (int) numericStopTime.Value;

            myPM.Optimize = chOptimize.Checked;
            myPM.OutputTime = chOutputTimes.Checked;
            myPM.OutputDistance = chOutputDistances.Checked;
            myPM.OutputCoords = chCoords.Checked;
            myPM.OutputPins = chPushpins.Checked;
            myPM.OutputAddress = chStreetAddress.Checked;
            myPM.ResolveDuplicates = chDuplicates.Checked;
            myPM.OutputSortedFields = chSortFields.Checked;

            myPM.OutputType = eOutputType;
            myPM.LoadAddins = chLoadAddins.Checked;
            // The text file path is stored even when Excel output is chosen, so switching back to
            // text output keeps it.
            myPM.OutputFile = sOutputFile;

            // Settings are saved on every Save Route, before the form closes.
            myPM.SaveSettings();

            DialogResult = DialogResult.OK;
            Close();
        } // End of OK button routine.

        /// <summary>
        /// Press to cancel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Allow the user to cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        } // End of Cancel button routine


        /// <summary>
        /// The About box gets the same model and may change its licence state, so the title and Key
        /// button are refreshed once it closes.
        /// </summary>
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            using (AboutBox myAboutBox = new AboutBox(myPM))
            {
                myAboutBox.ShowDialog();

                // The user can update the settings from the dialog:
                if (myPM.TrialLicense)
                    Text = "MPRouteWriter: TRIAL LICENSE";
                else
                    Text = "MPRouteWriter: Registered to " + myPM.RegisteredName;

                // Update the Key button as well:
                this.buttonKey.Text = "Enter Key";
                this.buttonKey.Visible = !myPM.FullLicense;

                SetGUI();           // Set as before.
            }
        } // End of buttonAbout_Click method

        /// <summary>
        /// Same refresh as the About handler, since the key dialog can turn a trial licence into a
        /// full one.
        /// </summary>
        private void buttonKey_Click(object sender, EventArgs e)
        {
            using (NagForm myNagForm = new NagForm(myPM.KeyVerifier, 0, false, true))
            {
                myNagForm.ShowDialog();         // Don't need to do anything on closure: the NagForm object goes out of scope.

                // The user can update the settings from the dialog:
                if (myPM.TrialLicense)
                    Text = "MPRouteWriter: TRIAL LICENSE";
                else
                    Text = "MPRouteWriter: Registered to " + myPM.RegisteredName;

                this.buttonKey.Text = "Enter Key";
                this.buttonKey.Visible = !myPM.FullLicense;

                SetGUI();           // Set as before.
            }
        } // End of buttonKey_Click method

        /// <summary>
        /// Show the help topic associated with the route writer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // If the key is missing, or HelpFile is absent, empty or not a string, nothing is
            // shown and no message appears.
            RegistryKey myReg = Registry.CurrentUser.OpenSubKey("Software\\Ixtetec\\MPRouteWriter");
            if (myReg != null)
            {
                string sHelpFile = myReg.GetValue("HelpFile") as string;
                if (!string.IsNullOrEmpty(sHelpFile))
                {
                    Help.ShowHelp(this, sHelpFile, HelpNavigator.Topic, "Running_RouteWriter.htm");
                }
                myReg.Close();
            }
        } // End of HelpButton event handler


        private void chPushpins_CheckedChanged(object sender, EventArgs e)
        {
            SetGUI();           // Set as before.
        }

        private void chOverwriteStopTimes_CheckedChanged(object sender, EventArgs e)
        {
            SetGUI();           // Set as before.
        }
        private void chOutputRestStops_CheckedChanged(object sender, EventArgs e)
        {
            SetGUI();           // Set as before.
        }

        private void comboOutputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the same match between enum order and combo item order as the constructor.
            eOutputType = (OutputTypeEnum)comboOutputType.SelectedIndex;
            SetGUI();
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog myFileDialog = new SaveFileDialog())
            {
                myFileDialog.CheckPathExists = true;
                // A new file name is allowed; choosing an existing file asks before replacing it.
                myFileDialog.CheckFileExists = false;
                myFileDialog.OverwritePrompt = true;

                myFileDialog.Filter = "Text Files (*.txt)|*.txt|Text Files (*.csv)|*.csv|All Files (*.*)|*.*";
                myFileDialog.FileName = sOutputFile;
                myFileDialog.Title = "MPRouteWriter: Select the output text file";

                //
                // Display the dialog.
                //
                if (myFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // On cancel the previous path stays; a new path reaches the model only through
                    // Save Route.
                    sOutputFile = myFileDialog.FileName;
                    lblOutputPathname.Text = sOutputFile;
                    SetGUI();                   // Update the display vis-a-vis the change
                }
            }
        } // End of file selection button.
    } // End of RouteWriterForm class.
} // End of namespace
