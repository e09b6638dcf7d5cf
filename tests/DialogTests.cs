using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MPRouteWriter.Tests.Dialogs;

namespace MPRouteWriter.Tests
{
    /// <summary>
    /// The start and the Route Writer dialog, each job run through the MapPoint stand-in.
    /// </summary>
    public class DialogTests
    {
        private readonly string[] args = { FreshStart("Name\tLatitude\tLongitude\nHome\t47.6\t-122.3\nDepot\t47.2\t-122.4\n")[0], "Home", "Depot" };

        [Fact]
        public void StartShowsTheSavedSettingsUnderATrialTitle()
        {
            // These settings are saved before the run, so the dialog is expected to open showing
            // them, with TABFile as the combo's third item (index 2).
            ParameterModel saved = new ParameterModel { OutputPins = true, RestStopLength = 7, OutputType = OutputTypeEnum.TABFile, OutputFile = "route.txt" };
            saved.SaveSettings();
            RunMapPoint(args, form =>
            {
                Assert.Equal("MPRouteWriter: TRIAL LICENSE", form.Text);
                Assert.True(Get<CheckBox>(form, "chPushpins").Checked);
                Assert.Equal(7, Get<NumericUpDown>(form, "numericRestLength").Value);
                Assert.Equal(2, Get<ComboBox>(form, "comboOutputType").SelectedIndex);
                Assert.Equal("route.txt", Get<Label>(form, "lblOutputPathname").Text);
                Click(form, "buttonCancel");
            });
        }

        [Fact]
        public void BoxesEnableTheControlsThatHangOnThem()
        {
            RunMapPoint(args, form =>
            {
                // Both states are checked so that each dependent control is shown to follow its
                // box when it is switched on and again when it is switched off.
                foreach (bool on in new[] { true, false })
                {
                    Get<CheckBox>(form, "chPushpins").Checked = on;
                    Get<CheckBox>(form, "chOutputRestStops").Checked = on;
                    Get<CheckBox>(form, "chOverwriteStopTimes").Checked = on;
                    // Index 1 is expected to show the file button and hide the add-ins box, and
                    // index 0 the reverse.
                    Get<ComboBox>(form, "comboOutputType").SelectedIndex = on ? 1 : 0;
                    Assert.Equal(on, Get<CheckBox>(form, "chDuplicates").Enabled);
                    Assert.Equal(on, Get<NumericUpDown>(form, "numericRestInterval").Enabled);
                    Assert.Equal(on, Get<NumericUpDown>(form, "numericStopTime").Enabled);
                    Assert.Equal(on, Get<Button>(form, "buttonFile").Visible);
                    Assert.Equal(!on, Get<CheckBox>(form, "chLoadAddins").Visible);
                }
                Click(form, "buttonCancel");
            });
        }

        [Fact]
        public void FileButtonPicksAFileAndShowsItsPath()
        {
            string picked = Path.Combine(Path.GetTempPath(), "picked-route.csv");
            // A file left by an earlier run is removed first, so each run picks a path that does
            // not exist yet.
            File.Delete(picked);
            RunMapPoint(args,
                form =>
                {
                    Get<ComboBox>(form, "comboOutputType").SelectedIndex = 1;
                    Click(form, "buttonFile");
                },
                fileDialog =>
                {
                    // The file name is typed into the dialog's only editable drop-down combo;
                    // Single fails the test if there is none or more than one.
                    fileDialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = picked;
                    ((Button) fileDialog.AcceptButton).PerformClick();
                },
                form =>
                {
                    Assert.Equal(picked, Get<Label>(form, "lblOutputPathname").Text);
                    Click(form, "buttonCancel");
                });
        }

        [Fact]
        public void SaveRouteStoresEveryOptionAndCancelNone()
        {
            string[] boxes = { "chOverwriteStopTimes", "chOutputRestStops", "chOptimize", "chOutputTimes", "chOutputDistances",
                "chCoords", "chPushpins", "chStreetAddress", "chDuplicates", "chSortFields", "chLoadAddins" };
            RunMapPoint(args, form =>
            {
                foreach (string box in boxes)
                    Get<CheckBox>(form, box).Checked = true;
                Get<NumericUpDown>(form, "numericRestLength").Value = 15;
                Get<NumericUpDown>(form, "numericRestInterval").Value = 120;
                Get<NumericUpDown>(form, "numericStopTime").Value = 20;
                Click(form, "buttonOK");
            });
            ParameterModel pm = new ParameterModel();
            // Each of the eleven boxes ticked above must come back as true on a freshly loaded
            // model, so none of them is lost between OK and the stored settings.
            Assert.True(pm.OverwriteStopTimes && pm.OutputRestStops && pm.Optimize && pm.OutputTime && pm.OutputDistance &&
                pm.OutputCoords && pm.OutputPins && pm.OutputAddress && pm.ResolveDuplicates && pm.OutputSortedFields && pm.LoadAddins);
            Assert.Equal(new[] { 15, 120, 20 }, new[] { pm.RestStopLength, pm.RestStopInterval, pm.WayPointStopLength });
            // The combo was left untouched in this run, so Excel is the value the dialog showed
            // when it opened.
            Assert.Equal(OutputTypeEnum.Excel, pm.OutputType);

            string printed = Printed(() => RunMapPoint(args, form =>
            {
                Get<CheckBox>(form, "chOptimize").Checked = false;
                Get<ComboBox>(form, "comboOutputType").SelectedIndex = 1;
                Click(form, "buttonCancel");
            }));
            Assert.Equal("", printed);
            pm = new ParameterModel();
            // Unticking Optimize and picking index 1 before Cancel must leave both stored values
            // as OK saved them.
            Assert.True(pm.Optimize);
            Assert.Equal(OutputTypeEnum.Excel, pm.OutputType);
        }

        [Fact]
        public void EnterKeyRefusesAnEmptyNameAndAKey()
        {
            RunMapPoint(args,
                form => Click(form, "buttonKey"),
                nag => Click(nag, "buttonRegister"),
                message => Assert.Equal("Please enter the name that the key was issued to.", CloseMessage(message)),
                nag =>
                {
                    Assert.Equal("TRIAL LICENSE", Get<Label>(nag, "lblLicense").Text);
                    Get<TextBox>(nag, "textName").Text = "Jo Berry";
                    Get<TextBox>(nag, "textKey").Text = "ABCD-1234-EFGH";
                    Click(nag, "buttonRegister");
                },
                message => Assert.Equal("This key is not valid for that name.", CloseMessage(message)),
                nag => Click(nag, "buttonClose"),
                form =>
                {
                    // After the refused key, the title still reads trial and the key button stays
                    // visible.
                    Assert.Equal("MPRouteWriter: TRIAL LICENSE", form.Text);
                    Assert.True(Get<Button>(form, "buttonKey").Visible);
                    Click(form, "buttonCancel");
                });
        }

        [Fact]
        public void AboutShowsTheLicenseAndOpensTheKeyDialog()
        {
            RunMapPoint(args,
                form => Click(form, "buttonAbout"),
                about =>
                {
                    // The About box is expected to show the same licence text as the dialog title,
                    // and closing the key dialog is expected to lead back to About, not to the
                    // main form.
                    Assert.Equal("MPRouteWriter: TRIAL LICENSE", Get<Label>(about, "lblLicense").Text);
                    Assert.StartsWith("Version ", Get<Label>(about, "lblVersion").Text);
                    Click(about, "buttonKey");
                },
                nag => Click(nag, "buttonClose"),
                about => Click(about, "buttonOK"),
                form => Click(form, "buttonCancel"));
        }
    }
}
