/*
 * Flags cross the registry as 1 or 0 and read back true for any nonzero number, and numbers and
 * the output type cross as integers. The constructor and SaveSettings use the same value names, so
 * a name changed in one must change in the other. The licence members only pass through to the
 * KeyVerifier that the constructor creates.
 */
using System;
using Microsoft.Win32;

namespace MPRouteWriter
{
    /// <summary>
    /// Holds all the route writing setup options. They are loaded from the current user's registry
    /// key, with the dialog's defaults where a value is missing, and SaveSettings writes them back.
    /// </summary>
    internal class ParameterModel
    {
        /// <summary>
        /// Under HKEY_CURRENT_USER; the constructor opens it read-only, and SaveSettings creates it
        /// if it is absent.
        /// </summary>
        private const string sRegistryKey = "Software\\Ixtetec\\MPRouteWriter";

        internal bool OverwriteStopTimes { get; set; }
        internal bool OutputRestStops { get; set; }
        internal int RestStopLength { get; set; }           // Minutes.
        /// <summary>
        /// With the default 240 and a 300 minute leg driven after a rest, WriterController puts one
        /// rest stop 240 minutes into the leg and carries 60 minutes toward the next rest.
        /// </summary>
        internal int RestStopInterval { get; set; }         // Minutes of driving between rest stops.
        internal int WayPointStopLength { get; set; }       // Minutes.

        internal bool Optimize { get; set; }
        internal bool OutputTime { get; set; }
        internal bool OutputDistance { get; set; }
        internal bool OutputCoords { get; set; }
        internal bool OutputPins { get; set; }
        internal bool OutputAddress { get; set; }
        internal bool ResolveDuplicates { get; set; }
        internal bool OutputSortedFields { get; set; }

        internal OutputTypeEnum OutputType { get; set; }
        internal bool LoadAddins { get; set; }
        internal string OutputFile { get; set; }            // The output text file; blank for none.

        /// <summary>
        /// The licence state comes from the key verifier alone.
        /// </summary>
        internal KeyVerifier KeyVerifier { get; private set; }
        internal bool FullLicense { get { return KeyVerifier.FullLicense; } }
        internal bool TrialLicense { get { return KeyVerifier.TrialLicense; } }
        internal string RegisteredName { get { return KeyVerifier.RegisteredName; } }

        internal ParameterModel()
        {
            KeyVerifier = new KeyVerifier();

            // A missing key reads every option at its default.
            using (RegistryKey myReg = Registry.CurrentUser.OpenSubKey(sRegistryKey))
            {
                // myReg is null when the key does not exist; using accepts null, and each helper
                // then returns its default.
                OverwriteStopTimes = ReadFlag(myReg, "OverwriteStopTimes");
                OutputRestStops = ReadFlag(myReg, "OutputRestStops");
                // Defaults in minutes: 5 for a rest stop, 240 between rests, 5 at each waypoint.
                RestStopLength = ReadNumber(myReg, "RestStopLength", 5);
                RestStopInterval = ReadNumber(myReg, "RestStopInterval", 240);
                WayPointStopLength = ReadNumber(myReg, "WayPointStopLength", 5);

                Optimize = ReadFlag(myReg, "Optimize");
                OutputTime = ReadFlag(myReg, "OutputTime");
                OutputDistance = ReadFlag(myReg, "OutputDistance");
                OutputCoords = ReadFlag(myReg, "OutputCoords");
                OutputPins = ReadFlag(myReg, "OutputPins");
                OutputAddress = ReadFlag(myReg, "OutputAddress");
                ResolveDuplicates = ReadFlag(myReg, "ResolveDuplicates");
                OutputSortedFields = ReadFlag(myReg, "OutputSortedFields");

                // The stored integer is cast straight to OutputTypeEnum; with no stored value the
                // type is Excel.
                OutputType = (OutputTypeEnum) ReadNumber(myReg, "OutputType", (int) OutputTypeEnum.Excel);
                LoadAddins = ReadFlag(myReg, "LoadAddins");
                // A missing value gives an empty string. A value of a non-string registry type
                // gives null through as, which SaveSettings writes back as an empty string.
                OutputFile = (myReg == null) ? "" : (myReg.GetValue("OutputFile", "") as string);
            }
        }

        /// <summary>
        /// Writes every option back to the current user's registry key.
        /// </summary>
        internal void SaveSettings()
        {
            // SetValue with an int stores a DWORD, which ReadNumber's Convert.ToInt32 reads back.
            using (RegistryKey myReg = Registry.CurrentUser.CreateSubKey(sRegistryKey))
            {
                myReg.SetValue("OverwriteStopTimes", OverwriteStopTimes ? 1 : 0);
                myReg.SetValue("OutputRestStops", OutputRestStops ? 1 : 0);
                myReg.SetValue("RestStopLength", RestStopLength);
                myReg.SetValue("RestStopInterval", RestStopInterval);
                myReg.SetValue("WayPointStopLength", WayPointStopLength);

                myReg.SetValue("Optimize", Optimize ? 1 : 0);
                myReg.SetValue("OutputTime", OutputTime ? 1 : 0);
                myReg.SetValue("OutputDistance", OutputDistance ? 1 : 0);
                myReg.SetValue("OutputCoords", OutputCoords ? 1 : 0);
                myReg.SetValue("OutputPins", OutputPins ? 1 : 0);
                myReg.SetValue("OutputAddress", OutputAddress ? 1 : 0);
                myReg.SetValue("ResolveDuplicates", ResolveDuplicates ? 1 : 0);
                myReg.SetValue("OutputSortedFields", OutputSortedFields ? 1 : 0);

                myReg.SetValue("OutputType", (int) OutputType);
                myReg.SetValue("LoadAddins", LoadAddins ? 1 : 0);
                myReg.SetValue("OutputFile", OutputFile ?? "");
            }
        }

        /// <summary>
        /// With the key present but the value missing, GetValue returns iDefault. A stored string
        /// such as "12" converts to 12, while a non-numeric one makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private static int ReadNumber(RegistryKey myReg, string sName, int iDefault)
        {
            return (myReg == null) ? iDefault : Convert.ToInt32(myReg.GetValue(sName, iDefault));
        }

        /// <summary>
        /// A stored 1 or 2 reads true; a stored 0 or a missing value reads false.
        /// </summary>
        private static bool ReadFlag(RegistryKey myReg, string sName)
        {
            return ReadNumber(myReg, sName, 0) != 0;
        }
    }
}
