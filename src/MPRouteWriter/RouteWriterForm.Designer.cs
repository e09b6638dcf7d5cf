namespace MPRouteWriter
{
    partial class RouteWriterForm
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
            this.components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (RouteWriterForm));
            this.buttonOK = new System.Windows.Forms.Button ();
            this.buttonCancel = new System.Windows.Forms.Button ();
            this.buttonHelp = new System.Windows.Forms.Button ();
            this.buttonAbout = new System.Windows.Forms.Button ();
            this.groupOutput = new System.Windows.Forms.GroupBox ();
            this.chSortFields = new System.Windows.Forms.CheckBox ();
            this.numericRestInterval = new System.Windows.Forms.NumericUpDown ();
            this.lblRest4 = new System.Windows.Forms.Label ();
            this.lblRest3 = new System.Windows.Forms.Label ();
            this.numericRestLength = new System.Windows.Forms.NumericUpDown ();
            this.lblRest2 = new System.Windows.Forms.Label ();
            this.lblRest1 = new System.Windows.Forms.Label ();
            this.numericStopTime = new System.Windows.Forms.NumericUpDown ();
            this.lblStops2 = new System.Windows.Forms.Label ();
            this.lblStops1 = new System.Windows.Forms.Label ();
            this.chOverwriteStopTimes = new System.Windows.Forms.CheckBox ();
            this.chOutputTimes = new System.Windows.Forms.CheckBox ();
            this.chOutputRestStops = new System.Windows.Forms.CheckBox ();
            this.chPushpins = new System.Windows.Forms.CheckBox ();
            this.chCoords = new System.Windows.Forms.CheckBox ();
            this.chStreetAddress = new System.Windows.Forms.CheckBox ();
            this.chDuplicates = new System.Windows.Forms.CheckBox ();
            this.chOutputDistances = new System.Windows.Forms.CheckBox ();
            this.chOptimize = new System.Windows.Forms.CheckBox ();
            this.groupDestination = new System.Windows.Forms.GroupBox ();
            this.lblOutputPathname = new System.Windows.Forms.Label ();
            this.lblOutputFile = new System.Windows.Forms.Label ();
            this.buttonFile = new System.Windows.Forms.Button ();
            this.comboOutputType = new System.Windows.Forms.ComboBox ();
            this.label1 = new System.Windows.Forms.Label ();
            this.chLoadAddins = new System.Windows.Forms.CheckBox ();
            this.buttonKey = new System.Windows.Forms.Button ();
            this.toolTip1 = new System.Windows.Forms.ToolTip (this.components);
            this.groupOutput.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.numericRestInterval)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.numericRestLength)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.numericStopTime)).BeginInit ();
            this.groupDestination.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point (11, 360);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size (86, 36);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "Save Route";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler (this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point (116, 360);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size (75, 37);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler (this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point (398, 360);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size (75, 36);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler (this.buttonHelp_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point (304, 360);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size (75, 36);
            this.buttonAbout.TabIndex = 5;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler (this.buttonAbout_Click);
            // 
            // groupOutput
            // 
            this.groupOutput.Controls.Add (this.chSortFields);
            this.groupOutput.Controls.Add (this.numericRestInterval);
            this.groupOutput.Controls.Add (this.lblRest4);
            this.groupOutput.Controls.Add (this.lblRest3);
            this.groupOutput.Controls.Add (this.numericRestLength);
            this.groupOutput.Controls.Add (this.lblRest2);
            this.groupOutput.Controls.Add (this.lblRest1);
            this.groupOutput.Controls.Add (this.numericStopTime);
            this.groupOutput.Controls.Add (this.lblStops2);
            this.groupOutput.Controls.Add (this.lblStops1);
            this.groupOutput.Controls.Add (this.chOverwriteStopTimes);
            this.groupOutput.Controls.Add (this.chOutputTimes);
            this.groupOutput.Controls.Add (this.chOutputRestStops);
            this.groupOutput.Controls.Add (this.chPushpins);
            this.groupOutput.Controls.Add (this.chCoords);
            this.groupOutput.Controls.Add (this.chStreetAddress);
            this.groupOutput.Controls.Add (this.chDuplicates);
            this.groupOutput.Controls.Add (this.chOutputDistances);
            this.groupOutput.Controls.Add (this.chOptimize);
            this.groupOutput.Location = new System.Drawing.Point (11, 13);
            this.groupOutput.Name = "groupOutput";
            this.groupOutput.Size = new System.Drawing.Size (463, 235);
            this.groupOutput.TabIndex = 0;
            this.groupOutput.TabStop = false;
            this.groupOutput.Text = "Output Options";
            // 
            // chSortFields
            // 
            this.chSortFields.AutoSize = true;
            this.chSortFields.Location = new System.Drawing.Point (37, 204);
            this.chSortFields.Name = "chSortFields";
            this.chSortFields.Size = new System.Drawing.Size (170, 17);
            this.chSortFields.TabIndex = 19;
            this.chSortFields.Text = "Sort fields in alphabetical order";
            this.toolTip1.SetToolTip (this.chSortFields, "Should the data field columns be sorted by their names?");
            this.chSortFields.UseVisualStyleBackColor = true;
            // 
            // numericRestInterval
            // 
            this.numericRestInterval.Location = new System.Drawing.Point (345, 112);
            this.numericRestInterval.Maximum = new decimal (new int[] {
            720,
            0,
            0,
            0});
            this.numericRestInterval.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.numericRestInterval.Name = "numericRestInterval";
            this.numericRestInterval.Size = new System.Drawing.Size (54, 20);
            this.numericRestInterval.TabIndex = 11;
            this.numericRestInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip (this.numericRestInterval, "Interval between rest stop,s in minutes.");
            this.numericRestInterval.Value = new decimal (new int[] {
            240,
            0,
            0,
            0});
            // 
            // lblRest4
            // 
            this.lblRest4.AutoSize = true;
            this.lblRest4.Location = new System.Drawing.Point (405, 116);
            this.lblRest4.Name = "lblRest4";
            this.lblRest4.Size = new System.Drawing.Size (46, 13);
            this.lblRest4.TabIndex = 18;
            this.lblRest4.Text = "minutes.";
            // 
            // lblRest3
            // 
            this.lblRest3.AutoSize = true;
            this.lblRest3.Location = new System.Drawing.Point (204, 115);
            this.lblRest3.Name = "lblRest3";
            this.lblRest3.Size = new System.Drawing.Size (137, 13);
            this.lblRest3.TabIndex = 17;
            this.lblRest3.Text = "Interval between rest stops:";
            // 
            // numericRestLength
            // 
            this.numericRestLength.Location = new System.Drawing.Point (345, 86);
            this.numericRestLength.Maximum = new decimal (new int[] {
            720,
            0,
            0,
            0});
            this.numericRestLength.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.numericRestLength.Name = "numericRestLength";
            this.numericRestLength.Size = new System.Drawing.Size (54, 20);
            this.numericRestLength.TabIndex = 10;
            this.numericRestLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip (this.numericRestLength, "Length of each rest stop, in minutes.");
            this.numericRestLength.Value = new decimal (new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblRest2
            // 
            this.lblRest2.AutoSize = true;
            this.lblRest2.Location = new System.Drawing.Point (405, 89);
            this.lblRest2.Name = "lblRest2";
            this.lblRest2.Size = new System.Drawing.Size (46, 13);
            this.lblRest2.TabIndex = 15;
            this.lblRest2.Text = "minutes.";
            // 
            // lblRest1
            // 
            this.lblRest1.AutoSize = true;
            this.lblRest1.Location = new System.Drawing.Point (204, 89);
            this.lblRest1.Name = "lblRest1";
            this.lblRest1.Size = new System.Drawing.Size (125, 13);
            this.lblRest1.TabIndex = 14;
            this.lblRest1.Text = "Length of each rest stop:";
            // 
            // numericStopTime
            // 
            this.numericStopTime.Location = new System.Drawing.Point (308, 43);
            this.numericStopTime.Maximum = new decimal (new int[] {
            720,
            0,
            0,
            0});
            this.numericStopTime.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.numericStopTime.Name = "numericStopTime";
            this.numericStopTime.Size = new System.Drawing.Size (54, 20);
            this.numericStopTime.TabIndex = 8;
            this.numericStopTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip (this.numericStopTime, "The number of minutes for each waypoint stop");
            this.numericStopTime.Value = new decimal (new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblStops2
            // 
            this.lblStops2.AutoSize = true;
            this.lblStops2.Location = new System.Drawing.Point (368, 47);
            this.lblStops2.Name = "lblStops2";
            this.lblStops2.Size = new System.Drawing.Size (46, 13);
            this.lblStops2.TabIndex = 12;
            this.lblStops2.Text = "minutes.";
            // 
            // lblStops1
            // 
            this.lblStops1.AutoSize = true;
            this.lblStops1.Location = new System.Drawing.Point (204, 47);
            this.lblStops1.Name = "lblStops1";
            this.lblStops1.Size = new System.Drawing.Size (98, 13);
            this.lblStops1.TabIndex = 11;
            this.lblStops1.Text = "Time for each stop:";
            // 
            // chOverwriteStopTimes
            // 
            this.chOverwriteStopTimes.AutoSize = true;
            this.chOverwriteStopTimes.Location = new System.Drawing.Point (207, 23);
            this.chOverwriteStopTimes.Name = "chOverwriteStopTimes";
            this.chOverwriteStopTimes.Size = new System.Drawing.Size (140, 17);
            this.chOverwriteStopTimes.TabIndex = 7;
            this.chOverwriteStopTimes.Text = "Overwrite all Stop Times";
            this.toolTip1.SetToolTip (this.chOverwriteStopTimes, "Should all waypoint stop times be overwritten?");
            this.chOverwriteStopTimes.UseVisualStyleBackColor = true;
            this.chOverwriteStopTimes.CheckedChanged += new System.EventHandler (this.chOverwriteStopTimes_CheckedChanged);
            // 
            // chOutputTimes
            // 
            this.chOutputTimes.AutoSize = true;
            this.chOutputTimes.Location = new System.Drawing.Point (16, 52);
            this.chOutputTimes.Name = "chOutputTimes";
            this.chOutputTimes.Size = new System.Drawing.Size (89, 17);
            this.chOutputTimes.TabIndex = 1;
            this.chOutputTimes.Text = "Output Times";
            this.toolTip1.SetToolTip (this.chOutputTimes, "Should the waypoint (and stop) times be exported?");
            this.chOutputTimes.UseVisualStyleBackColor = true;
            // 
            // chOutputRestStops
            // 
            this.chOutputRestStops.AutoSize = true;
            this.chOutputRestStops.Location = new System.Drawing.Point (207, 68);
            this.chOutputRestStops.Name = "chOutputRestStops";
            this.chOutputRestStops.Size = new System.Drawing.Size (113, 17);
            this.chOutputRestStops.TabIndex = 9;
            this.chOutputRestStops.Text = "Output Rest Stops";
            this.toolTip1.SetToolTip (this.chOutputRestStops, "Should rest stops be inserted into the route, and written out?");
            this.chOutputRestStops.UseVisualStyleBackColor = true;
            this.chOutputRestStops.CheckedChanged += new System.EventHandler (this.chOutputRestStops_CheckedChanged);
            // 
            // chPushpins
            // 
            this.chPushpins.AutoSize = true;
            this.chPushpins.Location = new System.Drawing.Point (16, 138);
            this.chPushpins.Name = "chPushpins";
            this.chPushpins.Size = new System.Drawing.Size (331, 17);
            this.chPushpins.TabIndex = 4;
            this.chPushpins.Text = "Cross-reference with pushpins and output data fields (if available)";
            this.toolTip1.SetToolTip (this.chPushpins, "Should waypoints be matched with pushpins, so that all matching pushpin data can " +
                    "be written out?");
            this.chPushpins.UseVisualStyleBackColor = true;
            this.chPushpins.CheckedChanged += new System.EventHandler (this.chPushpins_CheckedChanged);
            // 
            // chCoords
            // 
            this.chCoords.AutoSize = true;
            this.chCoords.Location = new System.Drawing.Point (16, 110);
            this.chCoords.Name = "chCoords";
            this.chCoords.Size = new System.Drawing.Size (117, 17);
            this.chCoords.TabIndex = 3;
            this.chCoords.Text = "Output Coordinates";
            this.toolTip1.SetToolTip (this.chCoords, "Should the waypoint (and stop) coordinates be exported?");
            this.chCoords.UseVisualStyleBackColor = true;
            // 
            // chStreetAddress
            // 
            this.chStreetAddress.AutoSize = true;
            this.chStreetAddress.Location = new System.Drawing.Point (37, 182);
            this.chStreetAddress.Name = "chStreetAddress";
            this.chStreetAddress.Size = new System.Drawing.Size (226, 17);
            this.chStreetAddress.TabIndex = 5;
            this.chStreetAddress.Text = "Output pushpin street address (if available)";
            this.toolTip1.SetToolTip (this.chStreetAddress, "Should the street address (if present) be written out? This may be in addition to" +
                    " any street address data fields.");
            this.chStreetAddress.UseVisualStyleBackColor = true;
            // 
            // chDuplicates
            // 
            this.chDuplicates.AutoSize = true;
            this.chDuplicates.Location = new System.Drawing.Point (37, 160);
            this.chDuplicates.Name = "chDuplicates";
            this.chDuplicates.Size = new System.Drawing.Size (202, 17);
            this.chDuplicates.TabIndex = 6;
            this.chDuplicates.Text = "Resolve duplicate matching pushpins";
            this.toolTip1.SetToolTip (this.chDuplicates, "Should a full search be performed to resolve any duplicate pushpins? This optio" +
                    "n can be slow if you have a lot of pushpins.");
            this.chDuplicates.UseVisualStyleBackColor = true;
            // 
            // chOutputDistances
            // 
            this.chOutputDistances.AutoSize = true;
            this.chOutputDistances.Location = new System.Drawing.Point (16, 81);
            this.chOutputDistances.Name = "chOutputDistances";
            this.chOutputDistances.Size = new System.Drawing.Size (108, 17);
            this.chOutputDistances.TabIndex = 2;
            this.chOutputDistances.Text = "Output Distances";
            this.toolTip1.SetToolTip (this.chOutputDistances, "Should the waypoint (and stop) distances be exported?");
            this.chOutputDistances.UseVisualStyleBackColor = true;
            // 
            // chOptimize
            // 
            this.chOptimize.AutoSize = true;
            this.chOptimize.Location = new System.Drawing.Point (16, 23);
            this.chOptimize.Name = "chOptimize";
            this.chOptimize.Size = new System.Drawing.Size (127, 17);
            this.chOptimize.TabIndex = 0;
            this.chOptimize.Text = "Optimize Route Order";
            this.toolTip1.SetToolTip (this.chOptimize, "Should the route order be optimized first before output?");
            this.chOptimize.UseVisualStyleBackColor = true;
            // 
            // groupDestination
            // 
            this.groupDestination.Controls.Add (this.lblOutputPathname);
            this.groupDestination.Controls.Add (this.lblOutputFile);
            this.groupDestination.Controls.Add (this.buttonFile);
            this.groupDestination.Controls.Add (this.comboOutputType);
            this.groupDestination.Controls.Add (this.label1);
            this.groupDestination.Controls.Add (this.chLoadAddins);
            this.groupDestination.Location = new System.Drawing.Point (11, 260);
            this.groupDestination.Name = "groupDestination";
            this.groupDestination.Size = new System.Drawing.Size (463, 88);
            this.groupDestination.TabIndex = 1;
            this.groupDestination.TabStop = false;
            this.groupDestination.Text = "Destination";
            // 
            // lblOutputPathname
            // 
            this.lblOutputPathname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOutputPathname.Enabled = false;
            this.lblOutputPathname.Location = new System.Drawing.Point (80, 45);
            this.lblOutputPathname.Name = "lblOutputPathname";
            this.lblOutputPathname.Size = new System.Drawing.Size (340, 27);
            this.lblOutputPathname.TabIndex = 6;
            this.lblOutputPathname.Text = "label2";
            this.lblOutputPathname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip (this.lblOutputPathname, "The route will be written to this output text file.");
            // 
            // lblOutputFile
            // 
            this.lblOutputFile.AutoSize = true;
            this.lblOutputFile.Location = new System.Drawing.Point (13, 52);
            this.lblOutputFile.Name = "lblOutputFile";
            this.lblOutputFile.Size = new System.Drawing.Size (61, 13);
            this.lblOutputFile.TabIndex = 5;
            this.lblOutputFile.Text = "Output File:";
            // 
            // buttonFile
            // 
            this.buttonFile.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFile.Location = new System.Drawing.Point (426, 46);
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.Size = new System.Drawing.Size (27, 23);
            this.buttonFile.TabIndex = 1;
            this.buttonFile.Text = "...";
            this.toolTip1.SetToolTip (this.buttonFile, "Press to select a different output text file.");
            this.buttonFile.UseVisualStyleBackColor = true;
            this.buttonFile.Click += new System.EventHandler (this.buttonFile_Click);
            // 
            // comboOutputType
            // 
            this.comboOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputType.FormattingEnabled = true;
            this.comboOutputType.Items.AddRange (new object[] {
            "Excel Spreadsheet",
            "Text File (comma separated)",
            "Text File (tab separated)"});
            this.comboOutputType.Location = new System.Drawing.Point (107, 18);
            this.comboOutputType.Name = "comboOutputType";
            this.comboOutputType.Size = new System.Drawing.Size (188, 21);
            this.comboOutputType.TabIndex = 0;
            this.toolTip1.SetToolTip (this.comboOutputType, "Should the route be written to an Excel workbook, or a text file? What kind of t" +
                    "ext file?");
            this.comboOutputType.SelectedIndexChanged += new System.EventHandler (this.comboOutputType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point (15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (86, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Output Route to:";
            // 
            // chLoadAddins
            // 
            this.chLoadAddins.AutoSize = true;
            this.chLoadAddins.Location = new System.Drawing.Point (107, 52);
            this.chLoadAddins.Name = "chLoadAddins";
            this.chLoadAddins.Size = new System.Drawing.Size (142, 17);
            this.chLoadAddins.TabIndex = 1;
            this.chLoadAddins.Text = "Load/Run Excel Add-ins";
            this.chLoadAddins.UseVisualStyleBackColor = true;
            // 
            // buttonKey
            // 
            this.buttonKey.Location = new System.Drawing.Point (210, 360);
            this.buttonKey.Name = "buttonKey";
            this.buttonKey.Size = new System.Drawing.Size (75, 36);
            this.buttonKey.TabIndex = 4;
            this.buttonKey.Text = "Enter Key";
            this.buttonKey.UseVisualStyleBackColor = true;
            this.buttonKey.Click += new System.EventHandler (this.buttonKey_Click);
            // 
            // RouteWriterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size (486, 409);
            this.Controls.Add (this.buttonKey);
            this.Controls.Add (this.groupDestination);
            this.Controls.Add (this.groupOutput);
            this.Controls.Add (this.buttonAbout);
            this.Controls.Add (this.buttonHelp);
            this.Controls.Add (this.buttonCancel);
            this.Controls.Add (this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RouteWriterForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "MPRouteWriter";
            this.groupOutput.ResumeLayout (false);
            this.groupOutput.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.numericRestInterval)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.numericRestLength)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.numericStopTime)).EndInit ();
            this.groupDestination.ResumeLayout (false);
            this.groupDestination.PerformLayout ();
            this.ResumeLayout (false);

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.GroupBox groupOutput;
        private System.Windows.Forms.GroupBox groupDestination;
        private System.Windows.Forms.CheckBox chOverwriteStopTimes;
        private System.Windows.Forms.CheckBox chOutputTimes;
        private System.Windows.Forms.CheckBox chOutputRestStops;
        private System.Windows.Forms.CheckBox chPushpins;
        private System.Windows.Forms.CheckBox chCoords;
        private System.Windows.Forms.CheckBox chStreetAddress;
        private System.Windows.Forms.CheckBox chDuplicates;
        private System.Windows.Forms.CheckBox chOutputDistances;
        private System.Windows.Forms.CheckBox chOptimize;
        private System.Windows.Forms.CheckBox chLoadAddins;
        private System.Windows.Forms.NumericUpDown numericStopTime;
        private System.Windows.Forms.Label lblStops2;
        private System.Windows.Forms.Label lblStops1;
        private System.Windows.Forms.NumericUpDown numericRestInterval;
        private System.Windows.Forms.Label lblRest4;
        private System.Windows.Forms.Label lblRest3;
        private System.Windows.Forms.NumericUpDown numericRestLength;
        private System.Windows.Forms.Label lblRest2;
        private System.Windows.Forms.Label lblRest1;
        private System.Windows.Forms.ComboBox comboOutputType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonFile;
        private System.Windows.Forms.Label lblOutputPathname;
        private System.Windows.Forms.Label lblOutputFile;
        private System.Windows.Forms.Button buttonKey;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chSortFields;
    }
}
