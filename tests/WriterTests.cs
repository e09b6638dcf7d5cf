using System;
using System.IO;
using System.Linq;
using Xunit;
using static MPRouteWriter.Tests.Dialogs;

namespace MPRouteWriter.Tests
{
    /// <summary>
    /// Save Route writes the route, run through the MapPoint stand-in; its legs lie on the equator,
    /// so each degree of longitude is one leg of the same length.
    /// </summary>
    public class WriterTests
    {
        /// <summary>
        /// Home, Cafe and Shop lie at longitudes 0, 1 and 2; the Depots set repeats the name Cafe
        /// at longitude 3, and its Manager values hold a comma and quotes to exercise CSV quoting.
        /// </summary>
        private const string Shops = "Name\tLatitude\tLongitude\tStreet\tCity\tRegion\tPostalCode\tPhone\n" +
            "Home\t0\t0\t1 Main St\tSpringfield\tIL\t62701\t555-0100\nCafe\t0\t1\t2 Elm St\tShelbyville\tIL\t62565\t555-0101\n" +
            "Shop\t0\t2\t3 Oak St\tOgdenville\tIL\t62702\t555-0102\n";
        private const string Depots = "Name\tLatitude\tLongitude\tManager\nCafe\t0\t3\tLee, Sam\nDepot\t0\t4\tAna \"Red\" Rivera\n";

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets fresh data-set files and cleared
        /// settings.
        /// </summary>
        private readonly string[] dataSets = FreshStart(Shops, Depots);
        /// <summary>
        /// A unique name per instance means File.Exists below can only see this run's output.
        /// </summary>
        private readonly string outputFile = Path.Combine(Path.GetTempPath(), "MPRouteWriterTest-" + Guid.NewGuid() + ".csv");

        /// <summary>
        /// Saves the options (made after the fresh start) as the dialog would show them, runs the stand-in and presses Save Route.
        /// </summary>
        private string[] WriteRoute(ParameterModel pm, params string[] route)
        {
            pm.OutputFile = outputFile;
            pm.SaveSettings();
            // The only answer clicks OK on the first dialog; RunMapPoint fails if any dialog is
            // left unanswered or an extra one appears.
            RunMapPoint(dataSets.Concat(route).ToArray(), form => Click(form, "buttonOK"));
            // A missing file gives null, so the assertion fails on content rather than throwing.
            return File.Exists(outputFile) ? File.ReadAllLines(outputFile) : null;
        }

        [Fact]
        public void CommaFileHoldsEveryColumnThatTheBoxesAskFor()
        {
            // Cafe@0,2.9 pins a Cafe at latitude 0, longitude 2.9; with ResolveDuplicates its row
            // takes the Depots columns, leaving the Shops columns blank. Rows drop their trailing
            // empty fields, as Home's missing Manager shows.
            string[] lines = WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.CSVFile, OutputDistance = true, OutputTime = true,
                OutputCoords = true, OutputPins = true, OutputAddress = true, ResolveDuplicates = true }, "Home", "Shop", "Cafe@0,2.9", "Depot");
            Assert.Equal(new[] {
                "Stop,Name,Distance (miles),Time (minutes),Longitude,Latitude,Street,City,Region,Postal Code,Phone,Manager",
                ",Home,0,0,0,0,1 Main St,Springfield,IL,62701,555-0100",
                "1,Shop,138.19,166.79,2,0,3 Oak St,Ogdenville,IL,62702,555-0102",
                "2,Cafe,200.37,241.85,2.9,0,,,,,,\"Lee, Sam\"",
                "3,Depot,276.37,333.58,4,0,,,,,,\"Ana \"\"Red\"\" Rivera\"" }, lines);
        }

        [Fact]
        public void TabFileInKilometresWithSortedFieldsAndTheFirstPushpinOfAName()
        {
            // Without ResolveDuplicates, Cafe takes the first Shops row (phone 555-0101);
            // distances are in kilometres, e.g. Depot at 4 degrees is 444.78.
            string[] lines = WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.TABFile, OutputDistance = true,
                OutputPins = true, OutputSortedFields = true }, "--km", "Home", "Cafe@0,2.9", "Depot");
            Assert.Equal(new[] {
                "Stop\tName\tDistance (km)\tManager\tPhone",
                "\tHome\t0\t\t555-0100",
                "1\tCafe\t322.47\t\t555-0101",
                "2\tDepot\t444.78\tAna \"Red\" Rivera" }, lines);
        }

        [Fact]
        public void ExcelPrintsTheSheetWithTheHeaderBold()
        {
            string printed = Printed(() => WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.Excel, OutputDistance = true }, "Home", "Depot"));
            // Carriage returns are removed so the check holds whatever the platform's newline is.
            Assert.Equal("Excel: Sheet1\n*Stop*\t*Name*\t*Distance (miles)*\n\tHome\t0\n1\tDepot\t276.37\n", printed.Replace("\r", ""));
        }

        [Fact]
        public void ExcelRunsItsAddInsFirstOnlyWhenAsked()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MPRouteWriterTest-" + Guid.NewGuid())).FullName;
            string addIn = Path.Combine(folder, "Tools.xla");
            File.WriteAllText(addIn, "");
            // The variable is process-wide, so it is cleared in finally; tests run one at a time
            // under the assembly's CollectionBehavior.
            Environment.SetEnvironmentVariable("EXCEL_ADDINS", folder);
            try
            {
                string without = Printed(() => WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.Excel }, "Home", "Depot"));
                string with = Printed(() => WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.Excel, LoadAddins = true }, "Home", "Depot"));
                Assert.StartsWith("Excel: Sheet1", without);
                Assert.StartsWith("Excel: opened " + addIn + Environment.NewLine + "Excel: ran xlAutoOpen of Tools.xla" + Environment.NewLine + "Excel: Sheet1", with);
            }
            finally
            {
                Environment.SetEnvironmentVariable("EXCEL_ADDINS", null);
            }
        }

        /// <summary>
        /// Each leg drives 166.79 minutes after a 10 minute stop; a 15 minute rest falls after every
        /// 120 minutes of driving, counted on across the stop.
        /// </summary>
        [Fact]
        public void RestStopsAndOverwrittenStopTimesShowInTheRows()
        {
            // The rest at 130 comes from the 10 minute stop plus 120 minutes of driving, which
            // covers 99.42 miles. Shop's time is 10 + 166.79 + 15 = 191.79. The second rest falls
            // after another 73.21 minutes of driving, at 191.79 + 10 + 73.21 = 275. Depot's time
            // is 275 + 15 + 93.58 = 383.58.
            string[] lines = WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.CSVFile, OutputDistance = true, OutputTime = true,
                OutputCoords = true, OverwriteStopTimes = true, WayPointStopLength = 10, OutputRestStops = true, RestStopInterval = 120, RestStopLength = 15 },
                "Home", "Shop", "Depot");
            Assert.Equal(new[] {
                "Stop,Name,Distance (miles),Time (minutes),Longitude,Latitude",
                ",Home,0,0,0,0",
                ",Rest Stop,99.42,130,,",
                "1,Shop,138.19,191.79,2,0",
                ",Rest Stop,198.84,275,,",
                "2,Depot,276.37,383.58,4,0" }, lines);
        }

        [Fact]
        public void OptimizeReordersTheStopsBetweenTheFirstAndTheLast()
        {
            // Shop (longitude 2) and Cafe (longitude 1) swap, while Home and Depot keep their
            // places.
            string[] lines = WriteRoute(new ParameterModel { OutputType = OutputTypeEnum.CSVFile, Optimize = true }, "Home", "Shop", "Cafe", "Depot");
            Assert.Equal(new[] { "Stop,Name", ",Home", "1,Cafe", "2,Shop", "3,Depot" }, lines);
        }

        [Fact]
        public void ARouteOfOneStopGetsAMessageAndNoDialog()
        {
            // The message box is the only expected dialog; an OK dialog after it would dequeue
            // from an empty queue and fail the run.
            RunMapPoint(dataSets.Concat(new[] { "Home" }).ToArray(),
                message => Assert.Equal("The route on the active map needs at least two waypoints.", CloseMessage(message)));
        }

        [Fact]
        public void TextOutputWithNoFileGetsAMessage()
        {
            // Saved with no OutputFile after the fresh start, so pressing OK raises the
            // missing-file message.
            new ParameterModel { OutputType = OutputTypeEnum.CSVFile }.SaveSettings();
            RunMapPoint(dataSets.Concat(new[] { "Home", "Shop" }).ToArray(),
                form => Click(form, "buttonOK"),
                message => Assert.Equal("Please choose the output text file.", CloseMessage(message)));
        }
    }
}
