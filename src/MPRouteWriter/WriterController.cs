using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Interop.MapPoint;
using Microsoft.VisualBasic;
using Excel = Microsoft.Office.Interop.Excel;

namespace MPRouteWriter
{
    /// <summary>
    /// Processing controller: links the dialog box with the MapPoint application, and writes the
    /// active map's route as the dialog's options say.
    /// </summary>
    internal class WriterController
    {
        private const double MinutesPerDay = 24 * 60;      // MapPoint counts times in days.

        private _Application myApp;                  // The MapPoint application.
        private ParameterModel myPM;                 // The route writing setup options.

        internal WriterController(_Application app, ParameterModel pm)
        {
            myApp = app;
            myPM = pm;
        }

        /// <summary>
        /// Shows the dialog modally and, after Save Route, writes the route; Cancel writes nothing.
        /// </summary>
        internal void Run()
        {
            Route myRoute = myApp.ActiveMap.ActiveRoute;
            if (myRoute.Waypoints.Count < 2)
            {
                MessageBox.Show("The route on the active map needs at least two waypoints.", "MPRouteWriter");
                return;
            }
            using (RouteWriterForm myForm = new RouteWriterForm(this, myPM))
            {
                if (myForm.ShowDialog() != DialogResult.OK)
                    return;
            }
            if (myPM.OutputType != OutputTypeEnum.Excel && string.IsNullOrEmpty(myPM.OutputFile))
            {
                MessageBox.Show("Please choose the output text file.", "MPRouteWriter");
                return;
            }

            List<List<object>> table = CreateTable(myRoute);
            if (myPM.OutputType == OutputTypeEnum.Excel)
                WriteExcel(table);
            else
                WriteText(table);
        }

        /// <summary>
        /// The header row, then a row for each waypoint in route order, with the rest stops put in.
        /// Distances run from the start of the route to the arrival at each row, in the application's
        /// units, and times likewise in minutes.
        /// </summary>
        private List<List<object>> CreateTable(Route myRoute)
        {
            if (myPM.OverwriteStopTimes)
                foreach (Waypoint myWaypoint in myRoute.Waypoints)
                    myWaypoint.StopTime = myPM.WayPointStopLength / MinutesPerDay;
            if (myPM.Optimize)
                myRoute.Waypoints.Optimize();
            myRoute.Calculate();

            List<string> keyList = new List<string>();
            List<OutputRow> rows = new List<OutputRow>();
            DateTime tStart = DateTime.MinValue;
            double lastDistance = 0, lastTime = 0, lastStop = 0;    // At the waypoint before.
            double sinceRest = 0, restTime = 0;     // Minutes driven since the last rest; all rest so far.
            int iWay = 0;
            foreach (Waypoint myWaypoint in myRoute.Waypoints)
            {
                // The first direction of a waypoint's segment stands at the arrival there.
                object index = 1;
                Direction arrival = myWaypoint.SegmentDirections.get_Item(ref index);
                if (iWay == 0)
                    tStart = arrival.StartTime;
                double distance = arrival.ElapsedDistance;
                double time = (arrival.StartTime - tStart).TotalMinutes;

                if (iWay > 0 && myPM.OutputRestStops)
                {
                    // Driving on this leg starts after the stop at the waypoint before.
                    double drive = time - lastTime - lastStop;
                    double restAt = myPM.RestStopInterval - sinceRest;     // Minutes into the leg.
                    while (restAt < drive)
                    {
                        OutputRow rest = new OutputRow(0, "Rest Stop", null, myPM, ref keyList);
                        rest.Distance = Math.Round(lastDistance + (distance - lastDistance) * restAt / drive, 2);
                        rest.Time = Math.Round(lastTime + lastStop + restAt + restTime, 2);
                        rows.Add(rest);
                        restTime += myPM.RestStopLength;
                        restAt += myPM.RestStopInterval;
                    }
                    sinceRest = drive - (restAt - myPM.RestStopInterval);
                }

                OutputRow row = new OutputRow(iWay, myWaypoint.Name, myWaypoint.Anchor, myPM, ref keyList);
                row.Distance = Math.Round(distance, 2);
                row.Time = Math.Round(time + restTime, 2);
                rows.Add(row);
                lastDistance = distance;
                lastTime = time;
                lastStop = myWaypoint.StopTime * MinutesPerDay;
                iWay++;
            }

            // The header names the columns in the order CreateOutputObjectArray fills them.
            List<object> header = new List<object> { "Stop", "Name" };
            if (myPM.OutputDistance)
                header.Add(myApp.Units == GeoUnits.geoKm ? "Distance (km)" : "Distance (miles)");
            if (myPM.OutputTime)
                header.Add("Time (minutes)");
            if (myPM.OutputCoords)
                header.AddRange(new object[] { "Longitude", "Latitude" });
            Dictionary<string, int> fieldColumns = new Dictionary<string, int>();
            if (myPM.OutputPins)
            {
                if (myPM.OutputAddress)
                    header.AddRange(new object[] { "Street", "City", "Region", "Postal Code" });
                if (myPM.OutputSortedFields)
                    keyList.Sort();
                foreach (string key in keyList)
                {
                    fieldColumns[key] = header.Count;
                    header.Add(key);
                }
            }

            List<List<object>> table = new List<List<object>> { header };
            foreach (OutputRow row in rows)
                table.Add(row.CreateOutputObjectArray(myPM, fieldColumns));
            return table;
        }

        /// <summary>
        /// One line a row; in comma output a value holding a comma or a quote is quoted.
        /// </summary>
        private void WriteText(List<List<object>> table)
        {
            bool bComma = myPM.OutputType == OutputTypeEnum.CSVFile;
            using (StreamWriter myWriter = new StreamWriter(myPM.OutputFile))
            {
                foreach (List<object> row in table)
                {
                    IEnumerable<string> cells = row.Select(value =>
                    {
                        string cell = Convert.ToString(value, CultureInfo.InvariantCulture);
                        if (bComma && (cell.Contains(",") || cell.Contains("\"")))
                            cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                        return cell;
                    });
                    myWriter.WriteLine(string.Join(bComma ? "," : "\t", cells));
                }
            }
        }

        /// <summary>
        /// Starts Excel, runs its installed add-ins if asked, and puts the rows into the first sheet
        /// of a new workbook, the header row bold.
        /// </summary>
        private void WriteExcel(List<List<object>> table)
        {
            Excel._Application myExcel = (Excel._Application) Interaction.CreateObject("Excel.Application");
            if (myPM.LoadAddins)
            {
                foreach (Excel.AddIn myAddIn in myExcel.AddIns)
                    if (myAddIn.Installed)
                        myExcel.Workbooks.Open(myAddIn.FullName).RunAutoMacros(Excel.XlRunAutoMacro.xlAutoOpen);
            }

            Excel.Workbook myBook = myExcel.Workbooks.Add(Type.Missing);
            Excel._Worksheet mySheet = (Excel._Worksheet) myBook.Worksheets[1];
            int nColumns = table.Max(row => row.Count);
            object[,] cells = new object[table.Count, nColumns];
            for (int r = 0; r < table.Count; r++)
                for (int c = 0; c < table[r].Count; c++)
                    cells[r, c] = table[r][c];
            mySheet[mySheet.Cells[1, 1], mySheet.Cells[table.Count, nColumns]].set_Value(Type.Missing, cells);
            ((Excel.Range) mySheet.Rows[1, Type.Missing]).Font.Bold = true;
            myExcel.Visible = true;
        }
    }
}
