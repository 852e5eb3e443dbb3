using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrinoBex
{
    public partial class f : Form
    {
        /// <summary>
        /// Sets layout, text and event wiring for the preference tabs and the Transactions tab. It
        /// creates nothing: every field it touches must already be constructed, or the first
        /// dereference throws. Throughout, the order of Controls.Add calls sets the z-order. The
        /// first child added sits in front, and later children draw behind earlier ones wherever
        /// they overlap.
        /// </summary>
        private void InitializeComponentProPrefsTransactions()
        {
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Name = "label6";
            // The 10 px left padding with MiddleLeft alignment insets the caption from the edge of
            // the colored strip. The other header labels below follow the same pattern.
            this.label6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label6.Size = new System.Drawing.Size(268, 22);
            this.label6.TabIndex = 32;
            this.label6.Text = "Display";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPPDewPoint
            // 
            this.lPPDewPoint.BackColor = System.Drawing.Color.GhostWhite;
            // The last Font argument is the GDI character set, and 0 is ANSI_CHARSET. The same
            // form repeats on every Font below.
            this.lPPDewPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPDewPoint.ForeColor = System.Drawing.Color.Black;
            this.lPPDewPoint.Location = new System.Drawing.Point(40, 239);
            this.lPPDewPoint.Name = "lPPDewPoint";
            this.lPPDewPoint.Size = new System.Drawing.Size(217, 22);
            this.lPPDewPoint.TabIndex = 32;
            this.lPPDewPoint.Text = "Dew Point = 72";
            this.lPPDewPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbPPTempFreq
            // 
            this.cbPPTempFreq.DropDownHeight = 200;
            // DropDownList limits the combo to items already in its list, with no free typing. No
            // items are added in this method, so nothing is selectable from this code alone.
            this.cbPPTempFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPTempFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPTempFreq.FormattingEnabled = true;
            // With IntegralHeight off, the open list uses the 200 px DropDownHeight as given
            // instead of trimming it to a whole number of item rows.
            this.cbPPTempFreq.IntegralHeight = false;
            this.cbPPTempFreq.Location = new System.Drawing.Point(137, 104);
            this.cbPPTempFreq.Name = "cbPPTempFreq";
            this.cbPPTempFreq.Size = new System.Drawing.Size(50, 33);
            this.cbPPTempFreq.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(146, 213);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 25);
            this.label15.TabIndex = 32;
            this.label15.Text = "Humidity";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPPL11
            // 
            this.lPPL11.AutoSize = true;
            this.lPPL11.BackColor = System.Drawing.Color.White;
            this.lPPL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL11.ForeColor = System.Drawing.Color.Black;
            this.lPPL11.Location = new System.Drawing.Point(16, 107);
            this.lPPL11.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL11.Name = "lPPL11";
            this.lPPL11.Size = new System.Drawing.Size(170, 25);
            this.lPPL11.TabIndex = 26;
            this.lPPL11.Text = "Check temp every";
            this.lPPL11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tpPPDt
            // 
            this.tpPPDt.BackColor = System.Drawing.Color.White;
            // The order of these Add calls decides which sibling draws in front wherever two
            // overlap. pnlPPHoursOfOperation is added first, so it is frontmost.
            this.tpPPDt.Controls.Add(this.pnlPPHoursOfOperation);
            this.tpPPDt.Controls.Add(this.cbxPPNTP);
            this.tpPPDt.Controls.Add(this.cbxPPHoursOfOperation);
            this.tpPPDt.Controls.Add(this.label41);
            this.tpPPDt.Controls.Add(this.label22);
            this.tpPPDt.Controls.Add(this.label42);
            this.tpPPDt.Controls.Add(this.lPPNTPServer);
            this.tpPPDt.Controls.Add(this.lPPTimeFormat);
            this.tpPPDt.Controls.Add(this.nudPPTimeBias);
            this.tpPPDt.Controls.Add(this.lPPTODCur);
            this.tpPPDt.Controls.Add(this.label63);
            this.tpPPDt.Controls.Add(this.lPPTODBias);
            this.tpPPDt.Controls.Add(this.label31);
            this.tpPPDt.Controls.Add(this.label33);
            this.tpPPDt.Controls.Add(this.label30);
            this.tpPPDt.Controls.Add(this.label28);
            this.tpPPDt.Controls.Add(this.label5);
            this.tpPPDt.Controls.Add(this.lPPL3);
            this.tpPPDt.Controls.Add(this.cbPPAdminTimeout);
            this.tpPPDt.Controls.Add(this.lPPL2);
            this.tpPPDt.Controls.Add(this.cbPPTimerTest);
            this.tpPPDt.Controls.Add(this.cbPPTimerLED);
            this.tpPPDt.Controls.Add(this.cbPPTimerRelay);
            this.tpPPDt.Controls.Add(this.lPPL1);
            this.tpPPDt.Controls.Add(this.label7);
            this.tpPPDt.Location = new System.Drawing.Point(4, 32);
            this.tpPPDt.Margin = new System.Windows.Forms.Padding(0);
            this.tpPPDt.Name = "tpPPDt";
            this.tpPPDt.Size = new System.Drawing.Size(862, 677);
            this.tpPPDt.TabIndex = 4;
            this.tpPPDt.Text = "Time / Timers";
            // 
            // pnlPPHoursOfOperation
            // 
            this.pnlPPHoursOfOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The panel is anchored Top, Left and Right, so it widens with the tab page while its
            // top and left offsets stay fixed. Its height stays 180. cbxPHoursAll is added before
            // dgPHours, and that order keeps the check box in front of the grid.
            this.pnlPPHoursOfOperation.Controls.Add(this.cbxPHoursAll);
            this.pnlPPHoursOfOperation.Controls.Add(this.btnPPHoursOfOperationAdd);
            this.pnlPPHoursOfOperation.Controls.Add(this.dgPHours);
            this.pnlPPHoursOfOperation.Controls.Add(this.btnPPHoursOfOperationDelete);
            this.pnlPPHoursOfOperation.Location = new System.Drawing.Point(288, 261);
            this.pnlPPHoursOfOperation.Name = "pnlPPHoursOfOperation";
            this.pnlPPHoursOfOperation.Size = new System.Drawing.Size(571, 180);
            this.pnlPPHoursOfOperation.TabIndex = 74;
            // 
            // cbxPHoursAll
            // 
            this.cbxPHoursAll.AutoSize = true;
            // At (90, 8) the check box lies inside dgPHours, which starts at (84, 3). That puts it
            // 6 px right and 5 px down, over the grid's top-left corner. It stays visible only
            // because it comes earlier in the panel's Controls collection. Adding it after the
            // grid would hide it.
            this.cbxPHoursAll.Location = new System.Drawing.Point(90, 8);
            this.cbxPHoursAll.Name = "cbxPHoursAll";
            this.cbxPHoursAll.Size = new System.Drawing.Size(22, 21);
            this.cbxPHoursAll.TabIndex = 75;
            this.cbxPHoursAll.UseVisualStyleBackColor = true;
            // This is wired to Click, not CheckedChanged, so setting Checked from code does not
            // run cbxPHoursAll_Click. Only a user click does.
            this.cbxPHoursAll.Click += new System.EventHandler(this.cbxPHoursAll_Click);
            // 
            // btnPPHoursOfOperationAdd
            // 
            this.btnPPHoursOfOperationAdd.Location = new System.Drawing.Point(3, 3);
            this.btnPPHoursOfOperationAdd.Name = "btnPPHoursOfOperationAdd";
            this.btnPPHoursOfOperationAdd.Size = new System.Drawing.Size(75, 23);
            this.btnPPHoursOfOperationAdd.TabIndex = 72;
            this.btnPPHoursOfOperationAdd.Text = "Add";
            this.btnPPHoursOfOperationAdd.UseVisualStyleBackColor = true;
            // Add and Delete share TabIndex 72. Ties are broken by position in the parent's
            // Controls collection, so Add is reached first with the Tab key.
            this.btnPPHoursOfOperationAdd.Click += new System.EventHandler(this.btnPPHoursOfOperationAdd_Click);
            // 
            // dgPHours
            // 
            this.dgPHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The grid is anchored Top, Left and Right, so it stretches sideways with the panel. 3
            // + 177 = 180, which is the panel height, so the grid reaches the panel's bottom edge.
            this.dgPHours.BackgroundColor = System.Drawing.Color.White;
            this.dgPHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPHours.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPHours.Location = new System.Drawing.Point(84, 3);
            this.dgPHours.Name = "dgPHours";
            this.dgPHours.Size = new System.Drawing.Size(484, 177);
            this.dgPHours.TabIndex = 71;
            // TabStop false keeps keyboard Tab from landing on the grid. Mouse clicks still reach
            // it.
            this.dgPHours.TabStop = false;
            // 
            // btnPPHoursOfOperationDelete
            // 
            this.btnPPHoursOfOperationDelete.Location = new System.Drawing.Point(3, 32);
            this.btnPPHoursOfOperationDelete.Name = "btnPPHoursOfOperationDelete";
            this.btnPPHoursOfOperationDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPPHoursOfOperationDelete.TabIndex = 72;
            this.btnPPHoursOfOperationDelete.Text = "Delete";
            this.btnPPHoursOfOperationDelete.UseVisualStyleBackColor = true;
            this.btnPPHoursOfOperationDelete.Click += new System.EventHandler(this.btnPPHoursOfOperationDelete_Click);
            // 
            // cbxPPNTP
            // 
            this.cbxPPNTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The Lavender BackColor shows only because UseVisualStyleBackColor is false below.
            // With it true, the themed background would be drawn instead.
            this.cbxPPNTP.BackColor = System.Drawing.Color.Lavender;
            this.cbxPPNTP.Location = new System.Drawing.Point(293, 133);
            this.cbxPPNTP.Name = "cbxPPNTP";
            this.cbxPPNTP.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxPPNTP.Size = new System.Drawing.Size(557, 22);
            this.cbxPPNTP.TabIndex = 73;
            this.cbxPPNTP.Text = "Enable NTP";
            this.cbxPPNTP.UseVisualStyleBackColor = false;
            // This is a Click handler, not CheckedChanged, so changing Checked in code bypasses
            // cbxPPNTP_Click.
            this.cbxPPNTP.Click += new System.EventHandler(this.cbxPPNTP_Click);
            // 
            // cbxPPHoursOfOperation
            // 
            this.cbxPPHoursOfOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // No event handler is attached to cbxPPHoursOfOperation in this method, so toggling it
            // runs nothing wired here.
            this.cbxPPHoursOfOperation.BackColor = System.Drawing.Color.Lavender;
            this.cbxPPHoursOfOperation.Location = new System.Drawing.Point(288, 229);
            this.cbxPPHoursOfOperation.Name = "cbxPPHoursOfOperation";
            this.cbxPPHoursOfOperation.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxPPHoursOfOperation.Size = new System.Drawing.Size(557, 22);
            this.cbxPPHoursOfOperation.TabIndex = 73;
            this.cbxPPHoursOfOperation.Text = "Hours of Operation";
            this.cbxPPHoursOfOperation.UseVisualStyleBackColor = false;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.BackColor = System.Drawing.Color.Lavender;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(288, 72);
            this.label41.Name = "label41";
            this.label41.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label41.Size = new System.Drawing.Size(557, 22);
            this.label41.TabIndex = 69;
            this.label41.Text = "Non English format";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.BackColor = System.Drawing.Color.Lavender;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(288, 10);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label22.Size = new System.Drawing.Size(557, 22);
            this.label22.TabIndex = 69;
            this.label22.Text = "Displayed Date / Time Format (English Only)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.BackColor = System.Drawing.Color.White;
            // The hand cursor presents label42 as clickable, but no Click handler is attached to
            // it in this method.
            this.label42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label42.Location = new System.Drawing.Point(291, 98);
            this.label42.Name = "label42";
            this.label42.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label42.Size = new System.Drawing.Size(554, 22);
            this.label42.TabIndex = 68;
            this.label42.Text = "ddd dd-MM-yyyy  HH:mm:ss";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPPNTPServer
            // 
            this.lPPNTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // No Text is assigned to lPPNTPServer here, so it starts with the Label default. The
            // FixedSingle border and hand cursor present it as an editable-looking field. Clicks
            // go to lPPNTPServer_Click.
            this.lPPNTPServer.BackColor = System.Drawing.Color.White;
            this.lPPNTPServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPPNTPServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lPPNTPServer.Location = new System.Drawing.Point(288, 186);
            this.lPPNTPServer.Name = "lPPNTPServer";
            this.lPPNTPServer.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lPPNTPServer.Size = new System.Drawing.Size(557, 22);
            this.lPPNTPServer.TabIndex = 68;
            this.lPPNTPServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lPPNTPServer.Click += new System.EventHandler(this.lPPNTPServer_Click);
            // 
            // lPPTimeFormat
            // 
            this.lPPTimeFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // lPPTimeFormat follows the same pattern as lPPNTPServer: no Text here, a bordered
            // clickable field, and clicks go to lPPTimeFormat_Click.
            this.lPPTimeFormat.BackColor = System.Drawing.Color.White;
            this.lPPTimeFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPPTimeFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lPPTimeFormat.Location = new System.Drawing.Point(288, 39);
            this.lPPTimeFormat.Name = "lPPTimeFormat";
            this.lPPTimeFormat.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lPPTimeFormat.Size = new System.Drawing.Size(557, 22);
            this.lPPTimeFormat.TabIndex = 68;
            this.lPPTimeFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lPPTimeFormat.Click += new System.EventHandler(this.lPPTimeFormat_Click);
            // 
            // nudPPTimeBias
            // 
            this.nudPPTimeBias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The control lies alongside the "Offset  Hours" caption (label33, y 69). Since
            // DecimalPlaces and Increment keep their defaults, it steps in whole units.
            this.nudPPTimeBias.Location = new System.Drawing.Point(116, 69);
            // This is the four-int decimal form {lo, mid, hi, flags}. lo = 24 with all flags zero
            // gives +24.
            this.nudPPTimeBias.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // The flags value -2147483648 is 0x80000000, which is the sign bit with scale 0, so
            // Minimum is -24. The accepted range is therefore -24 to +24 inclusive.
            this.nudPPTimeBias.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            -2147483648});
            this.nudPPTimeBias.Name = "nudPPTimeBias";
            this.nudPPTimeBias.Size = new System.Drawing.Size(55, 30);
            this.nudPPTimeBias.TabIndex = 67;
            this.nudPPTimeBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lPPTODCur
            // 
            this.lPPTODCur.AutoSize = true;
            // Lucida Console is monospaced, so every character has the same width. A fixed-pattern
            // date string keeps the same pixel length as its digits change.
            this.lPPTODCur.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPTODCur.Location = new System.Drawing.Point(116, 48);
            this.lPPTODCur.Name = "lPPTODCur";
            this.lPPTODCur.Size = new System.Drawing.Size(249, 20);
            this.lPPTODCur.TabIndex = 65;
            this.lPPTODCur.Text = "dd-MMM-yyyy hh:mm:ss";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(291, 159);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(314, 25);
            this.label63.TabIndex = 65;
            this.label63.Text = "Network Time Protocol Server URL";
            this.label63.Click += new System.EventHandler(this.lPPTODBias_Click);
            // 
            // lPPTODBias
            // 
            this.lPPTODBias.AutoSize = true;
            // lPPTODBias uses the same monospaced font as lPPTODCur at the same x (116), so the
            // two date lines line up column for column.
            this.lPPTODBias.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPTODBias.Location = new System.Drawing.Point(116, 103);
            this.lPPTODBias.Name = "lPPTODBias";
            this.lPPTODBias.Size = new System.Drawing.Size(249, 20);
            this.lPPTODBias.TabIndex = 65;
            this.lPPTODBias.Text = "dd-MMM-yyyy hh:mm:ss";
            this.lPPTODBias.Click += new System.EventHandler(this.lPPTODBias_Click);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Lavender;
            this.label31.Location = new System.Drawing.Point(10, 97);
            this.label31.Name = "label31";
            // Right padding 5 with MiddleRight keeps the caption 5 px off its right edge. The
            // label ends at x 110, 6 px before the value column at x 116.
            this.label31.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label31.Size = new System.Drawing.Size(100, 22);
            this.label31.TabIndex = 66;
            this.label31.Text = "Offset Time";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Lavender;
            this.label33.Location = new System.Drawing.Point(10, 69);
            this.label33.Name = "label33";
            this.label33.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label33.Size = new System.Drawing.Size(100, 22);
            this.label33.TabIndex = 66;
            this.label33.Text = "Offset  Hours";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Lavender;
            this.label30.Location = new System.Drawing.Point(10, 42);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label30.Size = new System.Drawing.Size(100, 22);
            this.label30.TabIndex = 66;
            this.label30.Text = "Current Time";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Lavender;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(10, 10);
            // label28 and label5 are 273 px wide, covering x 10 to 283. The right-hand column of
            // this tab starts at x 288.
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label28.Size = new System.Drawing.Size(273, 22);
            this.label28.TabIndex = 61;
            this.label28.Text = "Time Offset";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Lavender;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 132);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(273, 22);
            this.label5.TabIndex = 61;
            this.label5.Text = "Timers (seconds)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPPL3
            // 
            this.lPPL3.AutoSize = true;
            this.lPPL3.BackColor = System.Drawing.Color.White;
            this.lPPL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL3.ForeColor = System.Drawing.Color.Black;
            this.lPPL3.Location = new System.Drawing.Point(62, 264);
            this.lPPL3.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL3.Name = "lPPL3";
            this.lPPL3.Size = new System.Drawing.Size(139, 25);
            this.lPPL3.TabIndex = 27;
            this.lPPL3.Text = "Relay Duration";
            this.lPPL3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbPPAdminTimeout
            // 
            this.cbPPAdminTimeout.DropDownHeight = 200;
            this.cbPPAdminTimeout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPAdminTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPAdminTimeout.FormattingEnabled = true;
            // The admin timeout, test, LED and relay combos share x 162 and step down by 32 px
            // (164, 196, 228, 260). Each one lines up with the caption label to its left.
            this.cbPPAdminTimeout.IntegralHeight = false;
            this.cbPPAdminTimeout.Location = new System.Drawing.Point(162, 164);
            this.cbPPAdminTimeout.Name = "cbPPAdminTimeout";
            this.cbPPAdminTimeout.Size = new System.Drawing.Size(50, 33);
            this.cbPPAdminTimeout.TabIndex = 29;
            // 
            // lPPL2
            // 
            this.lPPL2.AutoSize = true;
            this.lPPL2.BackColor = System.Drawing.Color.White;
            this.lPPL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL2.ForeColor = System.Drawing.Color.Black;
            this.lPPL2.Location = new System.Drawing.Point(46, 232);
            this.lPPL2.Name = "lPPL2";
            this.lPPL2.Size = new System.Drawing.Size(167, 25);
            this.lPPL2.TabIndex = 28;
            this.lPPL2.Text = "Show ESD Result";
            this.lPPL2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbPPTimerTest
            // 
            this.cbPPTimerTest.DropDownHeight = 200;
            // cbPPAdminTimeout and cbPPTimerTest share TabIndex 29. The tie is broken by their
            // order in tpPPDt's Controls collection, so cbPPAdminTimeout is reached first.
            this.cbPPTimerTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPTimerTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPTimerTest.FormattingEnabled = true;
            this.cbPPTimerTest.IntegralHeight = false;
            this.cbPPTimerTest.Location = new System.Drawing.Point(162, 196);
            this.cbPPTimerTest.Name = "cbPPTimerTest";
            this.cbPPTimerTest.Size = new System.Drawing.Size(50, 33);
            this.cbPPTimerTest.TabIndex = 29;
            // 
            // cbPPTimerLED
            // 
            this.cbPPTimerLED.DropDownHeight = 200;
            this.cbPPTimerLED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPTimerLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPTimerLED.FormattingEnabled = true;
            this.cbPPTimerLED.IntegralHeight = false;
            this.cbPPTimerLED.Location = new System.Drawing.Point(162, 228);
            this.cbPPTimerLED.Name = "cbPPTimerLED";
            this.cbPPTimerLED.Size = new System.Drawing.Size(50, 33);
            this.cbPPTimerLED.TabIndex = 31;
            // 
            // cbPPTimerRelay
            // 
            this.cbPPTimerRelay.DropDownHeight = 200;
            this.cbPPTimerRelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPTimerRelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPTimerRelay.FormattingEnabled = true;
            this.cbPPTimerRelay.IntegralHeight = false;
            this.cbPPTimerRelay.Location = new System.Drawing.Point(162, 260);
            this.cbPPTimerRelay.MaxDropDownItems = 5;
            this.cbPPTimerRelay.Name = "cbPPTimerRelay";
            this.cbPPTimerRelay.Size = new System.Drawing.Size(50, 33);
            this.cbPPTimerRelay.TabIndex = 30;
            // 
            // lPPL1
            // 
            this.lPPL1.AutoSize = true;
            this.lPPL1.BackColor = System.Drawing.Color.White;
            this.lPPL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL1.ForeColor = System.Drawing.Color.Black;
            this.lPPL1.Location = new System.Drawing.Point(41, 200);
            this.lPPL1.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL1.Name = "lPPL1";
            this.lPPL1.Size = new System.Drawing.Size(173, 25);
            this.lPPL1.TabIndex = 26;
            this.lPPL1.Text = "ESD Test Timeout";
            this.lPPL1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(61, 168);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 25);
            this.label7.TabIndex = 26;
            this.label7.Text = "Admin Timeout";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tpPPLang
            // 
            this.tpPPLang.BackColor = System.Drawing.Color.White;
            // All six language radio buttons share tpPPLang as parent, so checking one unchecks
            // the rest. None is Checked here.
            this.tpPPLang.Controls.Add(this.rbPPLangJapanese);
            this.tpPPLang.Controls.Add(this.rbPPLangKorean);
            this.tpPPLang.Controls.Add(this.rbPPLangChineseTraditional);
            this.tpPPLang.Controls.Add(this.rbPPLangChineseSimplified);
            this.tpPPLang.Controls.Add(this.rbPPLangSpanish);
            this.tpPPLang.Controls.Add(this.rbPPLangEnglish);
            this.tpPPLang.Controls.Add(this.label26);
            this.tpPPLang.Location = new System.Drawing.Point(4, 32);
            this.tpPPLang.Name = "tpPPLang";
            this.tpPPLang.Padding = new System.Windows.Forms.Padding(3);
            this.tpPPLang.Size = new System.Drawing.Size(862, 677);
            this.tpPPLang.TabIndex = 5;
            this.tpPPLang.Text = "Language";
            // 
            // rbPPLangJapanese
            // 
            this.rbPPLangJapanese.AutoSize = true;
            // The language buttons are laid out on a 28 px stride: English 44, Spanish 72,
            // Japanese 100, Chinese Simplified 128, Chinese Traditional 156, Korean 184.
            this.rbPPLangJapanese.Location = new System.Drawing.Point(36, 100);
            this.rbPPLangJapanese.Name = "rbPPLangJapanese";
            this.rbPPLangJapanese.Size = new System.Drawing.Size(189, 29);
            this.rbPPLangJapanese.TabIndex = 63;
            this.rbPPLangJapanese.TabStop = true;
            this.rbPPLangJapanese.Text = "日本語 Japanese";
            this.rbPPLangJapanese.UseVisualStyleBackColor = true;
            // This starts hidden, as do the Korean and both Chinese entries. Only English and
            // Spanish are visible and selectable as set up here.
            this.rbPPLangJapanese.Visible = false;
            // 
            // rbPPLangKorean
            // 
            this.rbPPLangKorean.AutoSize = true;
            this.rbPPLangKorean.Location = new System.Drawing.Point(36, 184);
            this.rbPPLangKorean.Name = "rbPPLangKorean";
            this.rbPPLangKorean.Size = new System.Drawing.Size(151, 29);
            this.rbPPLangKorean.TabIndex = 63;
            this.rbPPLangKorean.TabStop = true;
            this.rbPPLangKorean.Text = "한국어 Korean";
            this.rbPPLangKorean.UseVisualStyleBackColor = true;
            this.rbPPLangKorean.Visible = false;
            // 
            // rbPPLangChineseTraditional
            // 
            this.rbPPLangChineseTraditional.AutoSize = true;
            this.rbPPLangChineseTraditional.Location = new System.Drawing.Point(36, 156);
            this.rbPPLangChineseTraditional.Name = "rbPPLangChineseTraditional";
            this.rbPPLangChineseTraditional.Size = new System.Drawing.Size(305, 29);
            this.rbPPLangChineseTraditional.TabIndex = 63;
            this.rbPPLangChineseTraditional.TabStop = true;
            this.rbPPLangChineseTraditional.Text = "中文繁体 Chinese (Traditional)";
            this.rbPPLangChineseTraditional.UseVisualStyleBackColor = true;
            this.rbPPLangChineseTraditional.Visible = false;
            // 
            // rbPPLangChineseSimplified
            // 
            this.rbPPLangChineseSimplified.AutoSize = true;
            this.rbPPLangChineseSimplified.Location = new System.Drawing.Point(36, 128);
            this.rbPPLangChineseSimplified.Name = "rbPPLangChineseSimplified";
            this.rbPPLangChineseSimplified.Size = new System.Drawing.Size(298, 29);
            this.rbPPLangChineseSimplified.TabIndex = 63;
            this.rbPPLangChineseSimplified.TabStop = true;
            this.rbPPLangChineseSimplified.Text = "中文简体 Chinese (Simplified)";
            this.rbPPLangChineseSimplified.UseVisualStyleBackColor = true;
            this.rbPPLangChineseSimplified.Visible = false;
            // 
            // rbPPLangSpanish
            // 
            this.rbPPLangSpanish.AutoSize = true;
            this.rbPPLangSpanish.Location = new System.Drawing.Point(36, 72);
            this.rbPPLangSpanish.Name = "rbPPLangSpanish";
            this.rbPPLangSpanish.Size = new System.Drawing.Size(108, 29);
            this.rbPPLangSpanish.TabIndex = 63;
            this.rbPPLangSpanish.TabStop = true;
            this.rbPPLangSpanish.Text = "Español";
            this.rbPPLangSpanish.UseVisualStyleBackColor = true;
            // 
            // rbPPLangEnglish
            // 
            this.rbPPLangEnglish.AutoSize = true;
            this.rbPPLangEnglish.Location = new System.Drawing.Point(36, 44);
            this.rbPPLangEnglish.Name = "rbPPLangEnglish";
            this.rbPPLangEnglish.Size = new System.Drawing.Size(101, 29);
            this.rbPPLangEnglish.TabIndex = 63;
            this.rbPPLangEnglish.TabStop = true;
            this.rbPPLangEnglish.Text = "English";
            this.rbPPLangEnglish.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Lavender;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(10, 10);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label26.Size = new System.Drawing.Size(322, 22);
            this.label26.TabIndex = 62;
            this.label26.Text = "Display Language";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpPPLog
            // 
            this.tpPPLog.BackColor = System.Drawing.Color.White;
            this.tpPPLog.Controls.Add(this.dgPP);
            this.tpPPLog.Location = new System.Drawing.Point(4, 32);
            this.tpPPLog.Margin = new System.Windows.Forms.Padding(0);
            this.tpPPLog.Name = "tpPPLog";
            this.tpPPLog.Size = new System.Drawing.Size(862, 677);
            this.tpPPLog.TabIndex = 6;
            this.tpPPLog.Text = "Log";
            // 
            // dgPP
            // 
            this.dgPP.BackgroundColor = System.Drawing.Color.White;
            this.dgPP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Dock Fill makes dgPP follow the tab page size. The 862 x 677 here only matches the
            // page at design time.
            this.dgPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPP.Location = new System.Drawing.Point(0, 0);
            this.dgPP.Margin = new System.Windows.Forms.Padding(0);
            this.dgPP.Name = "dgPP";
            this.dgPP.Size = new System.Drawing.Size(862, 677);
            this.dgPP.TabIndex = 10;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.tlpPPOpMode);
            this.panel15.Controls.Add(this.panel1);
            // With Dock Fill in an ordinary container, Margin is ignored. The (5, 5, 0, 0) margin
            // takes effect only when the parent is a layout panel such as TableLayoutPanel.
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(5, 5);
            this.panel15.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(220, 738);
            this.panel15.TabIndex = 63;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Lavender;
            // label32 is docked Top with a height of 25. The radio buttons start at y 25, directly
            // beneath it.
            this.panel16.Controls.Add(this.label32);
            this.panel16.Controls.Add(this.rbPPDefaultsFactory);
            this.panel16.Controls.Add(this.rbPPDefaultsCustom);
            // All five buttons share TabIndex 37, so Tab visits them in the order they are added
            // here: Save, Reset, Copy, Compare, Set. That differs from their order on screen:
            // Reset 65, Save 101, Compare 137, Copy 170, Set 204.
            this.panel16.Controls.Add(this.btnPPSave);
            this.panel16.Controls.Add(this.btnPPReset);
            this.panel16.Controls.Add(this.btnPPCopyFromSmartlog);
            this.panel16.Controls.Add(this.btnPPCompare);
            this.panel16.Controls.Add(this.btnPPSet);
            this.panel16.Location = new System.Drawing.Point(2, 2);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(220, 235);
            this.panel16.TabIndex = 62;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Lavender;
            this.label32.Dock = System.Windows.Forms.DockStyle.Top;
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(220, 25);
            this.label32.TabIndex = 39;
            this.label32.Text = "Profile";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbPPDefaultsFactory
            // 
            this.rbPPDefaultsFactory.AutoSize = true;
            // Factory and Custom share panel16, so they are mutually exclusive, and Factory starts
            // checked. Setting Checked raises no Click, so rbPPDefaultsFactory_Click does not run
            // during initialization.
            this.rbPPDefaultsFactory.Checked = true;
            this.rbPPDefaultsFactory.Location = new System.Drawing.Point(123, 25);
            this.rbPPDefaultsFactory.Name = "rbPPDefaultsFactory";
            this.rbPPDefaultsFactory.Size = new System.Drawing.Size(102, 29);
            this.rbPPDefaultsFactory.TabIndex = 38;
            this.rbPPDefaultsFactory.TabStop = true;
            this.rbPPDefaultsFactory.Text = "Factory";
            this.rbPPDefaultsFactory.UseVisualStyleBackColor = true;
            this.rbPPDefaultsFactory.Click += new System.EventHandler(this.rbPPDefaultsFactory_Click);
            // 
            // rbPPDefaultsCustom
            // 
            this.rbPPDefaultsCustom.AutoSize = true;
            this.rbPPDefaultsCustom.Location = new System.Drawing.Point(30, 25);
            this.rbPPDefaultsCustom.Name = "rbPPDefaultsCustom";
            this.rbPPDefaultsCustom.Size = new System.Drawing.Size(105, 29);
            this.rbPPDefaultsCustom.TabIndex = 38;
            this.rbPPDefaultsCustom.Text = "Custom";
            this.rbPPDefaultsCustom.UseVisualStyleBackColor = true;
            this.rbPPDefaultsCustom.Click += new System.EventHandler(this.rbPPDefaultsCustom_Click);
            // 
            // btnPPSave
            // 
            this.btnPPSave.Location = new System.Drawing.Point(0, 101);
            this.btnPPSave.Name = "btnPPSave";
            this.btnPPSave.Size = new System.Drawing.Size(218, 28);
            this.btnPPSave.TabIndex = 37;
            this.btnPPSave.Text = "Save as Custom";
            this.btnPPSave.UseVisualStyleBackColor = true;
            this.btnPPSave.Click += new System.EventHandler(this.btnPPSave_Click);
            // 
            // btnPPReset
            // 
            this.btnPPReset.Location = new System.Drawing.Point(0, 65);
            this.btnPPReset.Name = "btnPPReset";
            this.btnPPReset.Size = new System.Drawing.Size(218, 28);
            this.btnPPReset.TabIndex = 37;
            this.btnPPReset.Text = "Reset";
            this.btnPPReset.UseVisualStyleBackColor = true;
            this.btnPPReset.Click += new System.EventHandler(this.btnPPReset_Click);
            // 
            // btnPPCopyFromSmartlog
            // 
            this.btnPPCopyFromSmartlog.Location = new System.Drawing.Point(0, 170);
            this.btnPPCopyFromSmartlog.Name = "btnPPCopyFromSmartlog";
            this.btnPPCopyFromSmartlog.Size = new System.Drawing.Size(218, 28);
            this.btnPPCopyFromSmartlog.TabIndex = 37;
            this.btnPPCopyFromSmartlog.Text = "Copy from Smartlog";
            this.btnPPCopyFromSmartlog.UseVisualStyleBackColor = true;
            this.btnPPCopyFromSmartlog.Click += new System.EventHandler(this.btnPPCopyFromSmartlog_Click);
            // 
            // btnPPCompare
            // 
            this.btnPPCompare.Location = new System.Drawing.Point(0, 137);
            this.btnPPCompare.Name = "btnPPCompare";
            this.btnPPCompare.Size = new System.Drawing.Size(218, 28);
            this.btnPPCompare.TabIndex = 37;
            this.btnPPCompare.Text = "Compare with Smartlog";
            this.btnPPCompare.UseVisualStyleBackColor = true;
            this.btnPPCompare.Click += new System.EventHandler(this.btnPPCompare_Click);
            // 
            // btnPPSet
            // 
            this.btnPPSet.Location = new System.Drawing.Point(1, 204);
            this.btnPPSet.Name = "btnPPSet";
            this.btnPPSet.Size = new System.Drawing.Size(218, 28);
            this.btnPPSet.TabIndex = 37;
            this.btnPPSet.Text = "Update SmartLog";
            this.btnPPSet.UseVisualStyleBackColor = true;
            this.btnPPSet.Click += new System.EventHandler(this.btnPPSet_Click);
            // 
            // tlpPPOpMode
            // 
            this.tlpPPOpMode.ColumnCount = 1;
            this.tlpPPOpMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Cells are given explicitly, so pnlAC lands in row 0 and pnlTC in row 1 whatever the
            // Add order.
            this.tlpPPOpMode.Controls.Add(this.pnlTC, 0, 1);
            this.tlpPPOpMode.Controls.Add(this.pnlAC, 0, 0);
            this.tlpPPOpMode.Location = new System.Drawing.Point(2, 381);
            this.tlpPPOpMode.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPPOpMode.Name = "tlpPPOpMode";
            this.tlpPPOpMode.RowCount = 2;
            // The two percent rows split the 297 px height about evenly. pnlAC gets 148 px at y 0,
            // and pnlTC gets 149 px at y 148, since 148 + 149 = 297.
            this.tlpPPOpMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPPOpMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tlpPPOpMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPPOpMode.Size = new System.Drawing.Size(220, 297);
            this.tlpPPOpMode.TabIndex = 61;
            // 
            // pnlTC
            // 
            this.pnlTC.BackColor = System.Drawing.Color.White;
            // lPP4 is docked Top and takes y 0 to 25. The Time Clock check boxes start at y 38
            // below it. They are independent check boxes, not a radio group, so any combination
            // can be on.
            this.pnlTC.Controls.Add(this.lPP4);
            this.pnlTC.Controls.Add(this.cbxPPTimeClockOut);
            this.pnlTC.Controls.Add(this.cbxPPTimeClockESDTest);
            this.pnlTC.Controls.Add(this.cbxPPTimeClockCode);
            this.pnlTC.Controls.Add(this.cbxPPTimeClockIn);
            this.pnlTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTC.Location = new System.Drawing.Point(0, 148);
            this.pnlTC.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTC.Name = "pnlTC";
            this.pnlTC.Size = new System.Drawing.Size(220, 149);
            this.pnlTC.TabIndex = 44;
            // 
            // lPP4
            // 
            this.lPP4.BackColor = System.Drawing.Color.Lavender;
            this.lPP4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lPP4.Location = new System.Drawing.Point(0, 0);
            this.lPP4.Margin = new System.Windows.Forms.Padding(0);
            this.lPP4.Name = "lPP4";
            // Top padding 5 with MiddleCenter alignment sets the caption a little below true
            // center.
            this.lPP4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPP4.Size = new System.Drawing.Size(220, 25);
            this.lPP4.TabIndex = 43;
            this.lPP4.Text = "Time Clock";
            this.lPP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxPPTimeClockOut
            // 
            this.cbxPPTimeClockOut.AutoSize = true;
            this.cbxPPTimeClockOut.BackColor = System.Drawing.Color.White;
            this.cbxPPTimeClockOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPTimeClockOut.Location = new System.Drawing.Point(27, 63);
            this.cbxPPTimeClockOut.Name = "cbxPPTimeClockOut";
            this.cbxPPTimeClockOut.Size = new System.Drawing.Size(125, 29);
            this.cbxPPTimeClockOut.TabIndex = 35;
            this.cbxPPTimeClockOut.Text = "Clock Out";
            this.cbxPPTimeClockOut.UseVisualStyleBackColor = false;
            // 
            // cbxPPTimeClockESDTest
            // 
            this.cbxPPTimeClockESDTest.AutoSize = true;
            this.cbxPPTimeClockESDTest.BackColor = System.Drawing.Color.White;
            this.cbxPPTimeClockESDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPTimeClockESDTest.ForeColor = System.Drawing.Color.Black;
            this.cbxPPTimeClockESDTest.Location = new System.Drawing.Point(27, 112);
            this.cbxPPTimeClockESDTest.Name = "cbxPPTimeClockESDTest";
            this.cbxPPTimeClockESDTest.Size = new System.Drawing.Size(123, 29);
            this.cbxPPTimeClockESDTest.TabIndex = 34;
            this.cbxPPTimeClockESDTest.Text = "ESD Test";
            this.cbxPPTimeClockESDTest.UseVisualStyleBackColor = false;
            // 
            // cbxPPTimeClockCode
            // 
            this.cbxPPTimeClockCode.AutoSize = true;
            this.cbxPPTimeClockCode.BackColor = System.Drawing.Color.White;
            this.cbxPPTimeClockCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPTimeClockCode.ForeColor = System.Drawing.Color.Black;
            this.cbxPPTimeClockCode.Location = new System.Drawing.Point(27, 88);
            this.cbxPPTimeClockCode.Name = "cbxPPTimeClockCode";
            this.cbxPPTimeClockCode.Size = new System.Drawing.Size(136, 29);
            this.cbxPPTimeClockCode.TabIndex = 34;
            this.cbxPPTimeClockCode.Text = "Code Entry";
            this.cbxPPTimeClockCode.UseVisualStyleBackColor = false;
            // 
            // cbxPPTimeClockIn
            // 
            this.cbxPPTimeClockIn.AutoSize = true;
            this.cbxPPTimeClockIn.BackColor = System.Drawing.Color.White;
            this.cbxPPTimeClockIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPTimeClockIn.Location = new System.Drawing.Point(27, 38);
            this.cbxPPTimeClockIn.Name = "cbxPPTimeClockIn";
            this.cbxPPTimeClockIn.Size = new System.Drawing.Size(109, 29);
            this.cbxPPTimeClockIn.TabIndex = 35;
            this.cbxPPTimeClockIn.Text = "Clock In";
            this.cbxPPTimeClockIn.UseVisualStyleBackColor = false;
            // 
            // pnlAC
            // 
            this.pnlAC.BackColor = System.Drawing.Color.White;
            // The Access Mode options are independent check boxes. Each can be on or off
            // regardless of the others.
            this.pnlAC.Controls.Add(this.cbxPPACESDPrompt);
            this.pnlAC.Controls.Add(this.cbxPPACESDPass);
            this.pnlAC.Controls.Add(this.cbxPPACCode);
            this.pnlAC.Controls.Add(this.label39);
            this.pnlAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAC.Location = new System.Drawing.Point(0, 0);
            this.pnlAC.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAC.Name = "pnlAC";
            this.pnlAC.Size = new System.Drawing.Size(220, 148);
            this.pnlAC.TabIndex = 44;
            // 
            // cbxPPACESDPrompt
            // 
            this.cbxPPACESDPrompt.AutoSize = true;
            this.cbxPPACESDPrompt.Location = new System.Drawing.Point(27, 94);
            this.cbxPPACESDPrompt.Name = "cbxPPACESDPrompt";
            this.cbxPPACESDPrompt.Size = new System.Drawing.Size(274, 54);
            this.cbxPPACESDPrompt.TabIndex = 46;
            // The \r\n splits the caption into two lines. AutoSize therefore makes it 54 px tall,
            // against 29 px for the single-line siblings.
            this.cbxPPACESDPrompt.Text = "When ESD Status Expired,\r\nshow ESD Test Prompt";
            this.cbxPPACESDPrompt.UseVisualStyleBackColor = true;
            // 
            // cbxPPACESDPass
            // 
            this.cbxPPACESDPass.AutoSize = true;
            this.cbxPPACESDPass.Location = new System.Drawing.Point(27, 69);
            this.cbxPPACESDPass.Name = "cbxPPACESDPass";
            this.cbxPPACESDPass.Size = new System.Drawing.Size(198, 29);
            this.cbxPPACESDPass.TabIndex = 46;
            this.cbxPPACESDPass.Text = "Current ESD Pass";
            this.cbxPPACESDPass.UseVisualStyleBackColor = true;
            // 
            // cbxPPACCode
            // 
            this.cbxPPACCode.AutoSize = true;
            this.cbxPPACCode.Location = new System.Drawing.Point(27, 38);
            this.cbxPPACCode.Name = "cbxPPACCode";
            this.cbxPPACCode.Size = new System.Drawing.Size(136, 29);
            this.cbxPPACCode.TabIndex = 46;
            this.cbxPPACCode.Text = "Code Entry";
            this.cbxPPACCode.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Lavender;
            this.label39.Dock = System.Windows.Forms.DockStyle.Top;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Margin = new System.Windows.Forms.Padding(0);
            this.label39.Name = "label39";
            this.label39.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label39.Size = new System.Drawing.Size(220, 25);
            this.label39.TabIndex = 43;
            this.label39.Text = "Access Mode";
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            // The three operation-mode radio buttons share panel1, so at most one is checked. None
            // is checked here. All three route to rbPPOpMode_Click, which receives the clicked
            // button as sender.
            this.panel1.Controls.Add(this.rbPPOpModeTC);
            this.panel1.Controls.Add(this.rbPPOpModeESD);
            this.panel1.Controls.Add(this.rbPPOpModeAC);
            this.panel1.Controls.Add(this.lPP2);
            this.panel1.Location = new System.Drawing.Point(2, 255);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 115);
            this.panel1.TabIndex = 44;
            // 
            // rbPPOpModeTC
            // 
            this.rbPPOpModeTC.AutoSize = true;
            this.rbPPOpModeTC.Location = new System.Drawing.Point(27, 84);
            this.rbPPOpModeTC.Name = "rbPPOpModeTC";
            this.rbPPOpModeTC.Size = new System.Drawing.Size(136, 29);
            this.rbPPOpModeTC.TabIndex = 45;
            this.rbPPOpModeTC.TabStop = true;
            this.rbPPOpModeTC.Text = "Time Clock";
            this.rbPPOpModeTC.UseVisualStyleBackColor = true;
            this.rbPPOpModeTC.Click += new System.EventHandler(this.rbPPOpMode_Click);
            // 
            // rbPPOpModeESD
            // 
            this.rbPPOpModeESD.AutoSize = true;
            this.rbPPOpModeESD.Location = new System.Drawing.Point(27, 61);
            this.rbPPOpModeESD.Name = "rbPPOpModeESD";
            this.rbPPOpModeESD.Size = new System.Drawing.Size(122, 29);
            this.rbPPOpModeESD.TabIndex = 45;
            this.rbPPOpModeESD.TabStop = true;
            this.rbPPOpModeESD.Text = "ESD Test";
            this.rbPPOpModeESD.UseVisualStyleBackColor = true;
            this.rbPPOpModeESD.Click += new System.EventHandler(this.rbPPOpMode_Click);
            // 
            // rbPPOpModeAC
            // 
            this.rbPPOpModeAC.AutoSize = true;
            this.rbPPOpModeAC.Location = new System.Drawing.Point(27, 38);
            this.rbPPOpModeAC.Name = "rbPPOpModeAC";
            this.rbPPOpModeAC.Size = new System.Drawing.Size(170, 29);
            this.rbPPOpModeAC.TabIndex = 45;
            this.rbPPOpModeAC.TabStop = true;
            this.rbPPOpModeAC.Text = "Access Control";
            this.rbPPOpModeAC.UseVisualStyleBackColor = true;
            this.rbPPOpModeAC.Click += new System.EventHandler(this.rbPPOpMode_Click);
            // 
            // lPP2
            // 
            this.lPP2.BackColor = System.Drawing.Color.Lavender;
            this.lPP2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lPP2.Location = new System.Drawing.Point(0, 0);
            this.lPP2.Margin = new System.Windows.Forms.Padding(0);
            this.lPP2.Name = "lPP2";
            this.lPP2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPP2.Size = new System.Drawing.Size(220, 25);
            this.lPP2.TabIndex = 43;
            this.lPP2.Text = "Operation Mode";
            this.lPP2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPTransactions
            // 
            this.tabPTransactions.BackColor = System.Drawing.Color.GhostWhite;
            // lPT1 is added last, so it sits at the back of the z-order. It spans (10, 10) to
            // (230, 261) as a lavender backdrop. The count, delete check box, download, export and
            // clear controls inside that area stay visible only because they are added before it.
            // Moving lPT1 earlier in this list would cover them.
            this.tabPTransactions.Controls.Add(this.lPTTotal);
            this.tabPTransactions.Controls.Add(this.dgPTTotal);
            this.tabPTransactions.Controls.Add(this.tabsPT);
            this.tabPTransactions.Controls.Add(this.btnPTCancel);
            this.tabPTransactions.Controls.Add(this.cbxPTDelete);
            this.tabPTransactions.Controls.Add(this.btnPTDownload);
            this.tabPTransactions.Controls.Add(this.btnPTCount);
            this.tabPTransactions.Controls.Add(this.btnPTClear);
            this.tabPTransactions.Controls.Add(this.btnPTTEAM6Export);
            this.tabPTransactions.Controls.Add(this.btnPTTEAM5Export);
            this.tabPTransactions.Controls.Add(this.lPT1);
            this.tabPTransactions.Location = new System.Drawing.Point(4, 32);
            this.tabPTransactions.Name = "tabPTransactions";
            this.tabPTransactions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPTransactions.Size = new System.Drawing.Size(1111, 749);
            this.tabPTransactions.TabIndex = 2;
            this.tabPTransactions.Text = "Transactions";
            // 
            // lPTTotal
            // 
            this.lPTTotal.AutoSize = true;
            // lPTTotal starts hidden, and nothing in this method makes it visible.
            this.lPTTotal.Location = new System.Drawing.Point(14, 278);
            this.lPTTotal.Name = "lPTTotal";
            this.lPTTotal.Size = new System.Drawing.Size(158, 25);
            this.lPTTotal.TabIndex = 58;
            this.lPTTotal.Text = "Download Totals";
            this.lPTTotal.Visible = false;
            // 
            // dgPTTotal
            // 
            this.dgPTTotal.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgPTTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPTTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // dgPTTotal sits below the lPT1 backdrop, which ends at y 261, under the lPTTotal
            // caption at y 278.
            this.dgPTTotal.Location = new System.Drawing.Point(13, 306);
            this.dgPTTotal.Name = "dgPTTotal";
            this.dgPTTotal.Size = new System.Drawing.Size(213, 271);
            this.dgPTTotal.TabIndex = 57;
            // 
            // tabsPT
            // 
            this.tabsPT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Tab pages appear in the order added: Downloaded Transactions first, then Log. Their
            // TabIndex values (2 and 0) do not affect that order.
            this.tabsPT.Controls.Add(this.tpPTDownload);
            this.tabsPT.Controls.Add(this.tpPTLog);
            // With SizeMode Fixed, every tab header is exactly 200 x 28, whatever the caption
            // length.
            this.tabsPT.ItemSize = new System.Drawing.Size(200, 28);
            // tabsPT is anchored on all four sides, so it grows and shrinks with the Transactions
            // page. At design time, 244 + 864 = 1108 and 10 + 736 = 746. That leaves 3 px to the
            // 1111 x 749 page edges, matching the page's Padding(3).
            this.tabsPT.Location = new System.Drawing.Point(244, 10);
            this.tabsPT.Margin = new System.Windows.Forms.Padding(0);
            this.tabsPT.Name = "tabsPT";
            // Index 0 is tpPTDownload, the first page added, so the download view shows first.
            this.tabsPT.SelectedIndex = 0;
            this.tabsPT.Size = new System.Drawing.Size(864, 736);
            this.tabsPT.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsPT.TabIndex = 1;
            // 
            // tpPTDownload
            // 
            this.tpPTDownload.Controls.Add(this.tlpPTDownload);
            // The page is inset inside tabsPT. 864 - 2 x 4 = 856 wide, and 736 - 32 - 4 = 700 high
            // below the 28 px headers.
            this.tpPTDownload.Location = new System.Drawing.Point(4, 32);
            this.tpPTDownload.Margin = new System.Windows.Forms.Padding(0);
            this.tpPTDownload.Name = "tpPTDownload";
            this.tpPTDownload.Size = new System.Drawing.Size(856, 700);
            this.tpPTDownload.TabIndex = 2;
            this.tpPTDownload.Text = "Downloaded Transactions";
            this.tpPTDownload.UseVisualStyleBackColor = true;
            // 
            // tlpPTDownload
            // 
            this.tlpPTDownload.BackColor = System.Drawing.Color.GhostWhite;
            this.tlpPTDownload.ColumnCount = 1;
            this.tlpPTDownload.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPTDownload.Controls.Add(this.dgPTD, 0, 0);
            this.tlpPTDownload.Controls.Add(this.pnlPTDownloadBot, 0, 1);
            this.tlpPTDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPTDownload.Location = new System.Drawing.Point(0, 0);
            this.tlpPTDownload.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPTDownload.Name = "tlpPTDownload";
            this.tlpPTDownload.RowCount = 2;
            // Row 1 is fixed at 28 px and row 0 takes the rest: 700 - 28 = 672. That is dgPTD's
            // height and the y of pnlPTDownloadBot.
            this.tlpPTDownload.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPTDownload.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpPTDownload.Size = new System.Drawing.Size(856, 700);
            this.tlpPTDownload.TabIndex = 58;
            // 
            // dgPTD
            // 
            this.dgPTD.AllowUserToAddRows = false;
            this.dgPTD.AllowUserToDeleteRows = false;
            this.dgPTD.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgPTD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPTD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPTD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPTD.Location = new System.Drawing.Point(0, 0);
            this.dgPTD.Margin = new System.Windows.Forms.Padding(0);
            this.dgPTD.Name = "dgPTD";
            this.dgPTD.ReadOnly = true;
            this.dgPTD.Size = new System.Drawing.Size(856, 672);
            this.dgPTD.TabIndex = 1;
            // CellClick still fires on a ReadOnly grid, so dgPT_CellClick runs for clicks on any
            // cell, including headers (row index -1).
            this.dgPTD.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPT_CellClick);
            // dg_MouseEnter is shared with dgPTLog and receives the grid as sender.
            this.dgPTD.MouseEnter += new System.EventHandler(this.dg_MouseEnter);
            // 
            // pnlPTDownloadBot
            // 
            this.pnlPTDownloadBot.Controls.Add(this.lPTStatus);
            this.pnlPTDownloadBot.Controls.Add(this.btnPTDClear);
            this.pnlPTDownloadBot.Controls.Add(this.btnPTDCopy);
            this.pnlPTDownloadBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPTDownloadBot.Location = new System.Drawing.Point(0, 672);
            this.pnlPTDownloadBot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPTDownloadBot.Name = "pnlPTDownloadBot";
            this.pnlPTDownloadBot.Size = new System.Drawing.Size(856, 28);
            this.pnlPTDownloadBot.TabIndex = 59;
            // 
            // lPTStatus
            // 
            this.lPTStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // lPTStatus spans x 0 to 704, and Copy starts at 707. The label is anchored Left and
            // Right, so it widens with the panel and keeps the 3 px gap to Copy, which follows the
            // right edge.
            this.lPTStatus.Location = new System.Drawing.Point(0, 0);
            this.lPTStatus.Name = "lPTStatus";
            this.lPTStatus.Size = new System.Drawing.Size(704, 22);
            this.lPTStatus.TabIndex = 42;
            this.lPTStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPTDClear
            // 
            this.btnPTDClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPTDClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 785 + 70 = 855 leaves 1 px to the 856 px panel edge. The Top and Right anchor keeps
            // that distance on resize. Copy ends at 707 + 70 = 777, 8 px before Clear.
            this.btnPTDClear.Location = new System.Drawing.Point(785, 0);
            this.btnPTDClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnPTDClear.Name = "btnPTDClear";
            this.btnPTDClear.Size = new System.Drawing.Size(70, 28);
            this.btnPTDClear.TabIndex = 2;
            this.btnPTDClear.Text = "Clear";
            this.btnPTDClear.UseVisualStyleBackColor = true;
            this.btnPTDClear.Click += new System.EventHandler(this.btnPTDClear_Click);
            // 
            // btnPTDCopy
            // 
            this.btnPTDCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPTDCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPTDCopy.Location = new System.Drawing.Point(707, 0);
            this.btnPTDCopy.Margin = new System.Windows.Forms.Padding(0);
            this.btnPTDCopy.Name = "btnPTDCopy";
            this.btnPTDCopy.Size = new System.Drawing.Size(70, 28);
            this.btnPTDCopy.TabIndex = 2;
            this.btnPTDCopy.Text = "Copy";
            this.btnPTDCopy.UseVisualStyleBackColor = true;
            this.btnPTDCopy.Click += new System.EventHandler(this.btnPTDCopy_Click);
            // 
            // tpPTLog
            // 
            this.tpPTLog.Controls.Add(this.tlpPTLog);
            this.tpPTLog.Location = new System.Drawing.Point(4, 32);
            this.tpPTLog.Margin = new System.Windows.Forms.Padding(0);
            this.tpPTLog.Name = "tpPTLog";
            this.tpPTLog.Size = new System.Drawing.Size(856, 700);
            this.tpPTLog.TabIndex = 0;
            this.tpPTLog.Text = "Log";
            this.tpPTLog.UseVisualStyleBackColor = true;
            // 
            // tlpPTLog
            // 
            this.tlpPTLog.BackColor = System.Drawing.Color.GhostWhite;
            this.tlpPTLog.ColumnCount = 1;
            this.tlpPTLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPTLog.Controls.Add(this.dgPTLog, 0, 0);
            this.tlpPTLog.Controls.Add(this.pnlPTLogBot, 0, 1);
            this.tlpPTLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPTLog.Location = new System.Drawing.Point(0, 0);
            this.tlpPTLog.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPTLog.Name = "tlpPTLog";
            this.tlpPTLog.RowCount = 2;
            // This uses the same split as the download tab: 700 - 28 = 672 for the grid, and 28 px
            // for the button strip.
            this.tlpPTLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPTLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpPTLog.Size = new System.Drawing.Size(856, 700);
            this.tlpPTLog.TabIndex = 58;
            // 
            // dgPTLog
            // 
            this.dgPTLog.AllowUserToAddRows = false;
            this.dgPTLog.AllowUserToDeleteRows = false;
            this.dgPTLog.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgPTLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPTLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPTLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPTLog.Location = new System.Drawing.Point(0, 0);
            this.dgPTLog.Margin = new System.Windows.Forms.Padding(0);
            this.dgPTLog.Name = "dgPTLog";
            // dgPTLog has the same user restrictions as dgPTD: no adding, deleting or editing
            // rows.
            this.dgPTLog.ReadOnly = true;
            this.dgPTLog.Size = new System.Drawing.Size(856, 672);
            this.dgPTLog.TabIndex = 0;
            this.dgPTLog.MouseEnter += new System.EventHandler(this.dg_MouseEnter);
            // 
            // pnlPTLogBot
            // 
            this.pnlPTLogBot.Controls.Add(this.btnPTLClear);
            this.pnlPTLogBot.Controls.Add(this.btnPTLCopy);
            this.pnlPTLogBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPTLogBot.Location = new System.Drawing.Point(0, 672);
            this.pnlPTLogBot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPTLogBot.Name = "pnlPTLogBot";
            this.pnlPTLogBot.Size = new System.Drawing.Size(856, 28);
            this.pnlPTLogBot.TabIndex = 59;
            // 
            // btnPTLClear
            // 
            this.btnPTLClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The log Clear and Copy buttons use the same positions and anchors as those on the
            // download tab.
            this.btnPTLClear.Location = new System.Drawing.Point(785, 0);
            this.btnPTLClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnPTLClear.Name = "btnPTLClear";
            this.btnPTLClear.Size = new System.Drawing.Size(70, 28);
            this.btnPTLClear.TabIndex = 39;
            this.btnPTLClear.Text = "Clear";
            this.btnPTLClear.UseVisualStyleBackColor = true;
            this.btnPTLClear.Click += new System.EventHandler(this.btnPTLClear_Click);
            // 
            // btnPTLCopy
            // 
            this.btnPTLCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPTLCopy.Location = new System.Drawing.Point(707, 0);
            this.btnPTLCopy.Margin = new System.Windows.Forms.Padding(0);
            this.btnPTLCopy.Name = "btnPTLCopy";
            this.btnPTLCopy.Size = new System.Drawing.Size(70, 28);
            this.btnPTLCopy.TabIndex = 39;
            this.btnPTLCopy.Text = "Copy";
            this.btnPTLCopy.UseVisualStyleBackColor = true;
            this.btnPTLCopy.Click += new System.EventHandler(this.btnPTLCopy_Click);
            // 
            // btnPTCancel
            // 
            this.btnPTCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // The button is anchored Bottom and Left. 702 + 40 = 742 keeps it 7 px above the 749
            // px page bottom as the page height changes. It starts hidden. Clicks go to
            // btnCancel_Click.
            this.btnPTCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPTCancel.Location = new System.Drawing.Point(13, 702);
            this.btnPTCancel.Name = "btnPTCancel";
            this.btnPTCancel.Size = new System.Drawing.Size(220, 40);
            this.btnPTCancel.TabIndex = 56;
            this.btnPTCancel.Text = "Cancel";
            this.btnPTCancel.UseVisualStyleBackColor = true;
            this.btnPTCancel.Visible = false;
            this.btnPTCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxPTDelete
            // 
            this.cbxPTDelete.AutoSize = true;
            // The Lavender back color matches the lPT1 backdrop this check box sits on.
            // UseVisualStyleBackColor false below lets that color show.
            this.cbxPTDelete.BackColor = System.Drawing.Color.Lavender;
            this.cbxPTDelete.Location = new System.Drawing.Point(19, 86);
            this.cbxPTDelete.Name = "cbxPTDelete";
            this.cbxPTDelete.Size = new System.Drawing.Size(274, 29);
            this.cbxPTDelete.TabIndex = 41;
            this.cbxPTDelete.Text = "Delete TXs After Download";
            this.cbxPTDelete.UseVisualStyleBackColor = false;
            // 
            // btnPTDownload
            // 
            this.btnPTDownload.Location = new System.Drawing.Point(10, 127);
            this.btnPTDownload.Name = "btnPTDownload";
            this.btnPTDownload.Size = new System.Drawing.Size(220, 28);
            this.btnPTDownload.TabIndex = 40;
            this.btnPTDownload.Text = "Download";
            this.btnPTDownload.UseVisualStyleBackColor = true;
            this.btnPTDownload.Click += new System.EventHandler(this.btnPTDownload_Click);
            // 
            // btnPTCount
            // 
            this.btnPTCount.Location = new System.Drawing.Point(10, 39);
            this.btnPTCount.Name = "btnPTCount";
            this.btnPTCount.Size = new System.Drawing.Size(220, 28);
            this.btnPTCount.TabIndex = 40;
            this.btnPTCount.Text = "Get Transaction Count";
            this.btnPTCount.UseVisualStyleBackColor = true;
            this.btnPTCount.Click += new System.EventHandler(this.btnPTCount_Click);
            // 
            // btnPTClear
            // 
            this.btnPTClear.Location = new System.Drawing.Point(10, 235);
            this.btnPTClear.Name = "btnPTClear";
            this.btnPTClear.Size = new System.Drawing.Size(220, 28);
            this.btnPTClear.TabIndex = 40;
            this.btnPTClear.Text = "Clear TX List";
            this.btnPTClear.UseVisualStyleBackColor = true;
            this.btnPTClear.Click += new System.EventHandler(this.btnPTClear_Click);
            // 
            // btnPTTEAM6Export
            // 
            this.btnPTTEAM6Export.AutoSize = true;
            // With AutoSize on, the button can grow beyond 220 x 35 if its caption or font needs
            // more room. By default it does not shrink below the set size.
            this.btnPTTEAM6Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPTTEAM6Export.Location = new System.Drawing.Point(10, 199);
            this.btnPTTEAM6Export.Name = "btnPTTEAM6Export";
            this.btnPTTEAM6Export.Size = new System.Drawing.Size(220, 35);
            this.btnPTTEAM6Export.TabIndex = 37;
            this.btnPTTEAM6Export.Text = "Export TEAM6 TX File";
            this.btnPTTEAM6Export.UseVisualStyleBackColor = true;
            this.btnPTTEAM6Export.Click += new System.EventHandler(this.btnPTTEAM6Export_Click);
            // 
            // btnPTTEAM5Export
            // 
            this.btnPTTEAM5Export.AutoSize = true;
            this.btnPTTEAM5Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPTTEAM5Export.Location = new System.Drawing.Point(10, 163);
            this.btnPTTEAM5Export.Name = "btnPTTEAM5Export";
            this.btnPTTEAM5Export.Size = new System.Drawing.Size(220, 35);
            this.btnPTTEAM5Export.TabIndex = 37;
            this.btnPTTEAM5Export.Text = "Export TEAM5 TX File";
            this.btnPTTEAM5Export.UseVisualStyleBackColor = true;
            this.btnPTTEAM5Export.Click += new System.EventHandler(this.btnPTTEAM5Export_Click);
            // 
            // lPT1
            // 
            this.lPT1.BackColor = System.Drawing.Color.Lavender;
            // This label is a backdrop, not a caption for one control. The 5 px top padding with
            // TopCenter places "LORBELIX Transactions" above the first button at y 39.
            this.lPT1.Location = new System.Drawing.Point(10, 10);
            this.lPT1.Name = "lPT1";
            this.lPT1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPT1.Size = new System.Drawing.Size(220, 251);
            this.lPT1.TabIndex = 44;
            this.lPT1.Text = "LORBELIX Transactions";
            this.lPT1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPImages
            // 
            this.tabPImages.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPImages.Controls.Add(this.tabsPI);
            this.tabPImages.Location = new System.Drawing.Point(4, 32);
            this.tabPImages.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
