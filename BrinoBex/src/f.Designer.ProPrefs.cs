/*
 * Sets the layout of the preferences tab control and of the controls on its ESD Test, ID / Badge,
 * System and Dew Point pages: position, size, font, caption, list style and event wiring. It
 * creates no controls, so every field it touches must already hold an instance, or the first
 * property set on it throws NullReferenceException. Each page's Controls.Add calls attach its
 * children and set their z-order. Lavender labels act as section headings, and each input sits
 * just below or beside the heading or caption it belongs to. The scan prompt image is the one
 * value read from resources.
 */
namespace BrinoBex
{
    public partial class f : System.Windows.Forms.Form
    {
        /// <summary>
        /// Calling this a second time would attach every event handler below again, so each one
        /// would run twice per event.
        /// </summary>
        private void InitializeComponentProPrefs()
        {
            // ComponentResourceManager looks resources up by f's type; GetObject returns null for
            // a key that isn't there, which would leave the picture box empty.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f));
            // With zero Margin and Location (0,0), the tab control sits flush in its parent's
            // top-left corner.
            this.tabsPP.Location = new System.Drawing.Point(0, 0);
            this.tabsPP.Margin = new System.Windows.Forms.Padding(0);
            // Multiline wraps the tab headers onto more rows, instead of showing scroll arrows,
            // when they don't fit the 870-pixel width.
            this.tabsPP.Multiline = true;
            this.tabsPP.Name = "tabsPP";
            // TabControl.Padding is a Point giving extra horizontal and vertical space around each
            // tab caption, here none.
            this.tabsPP.Padding = new System.Drawing.Point(0, 0);
            this.tabsPP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // Opens on the first page in the TabPages collection.
            this.tabsPP.SelectedIndex = 0;
            // Each page below is 862x677 at (4,32): 4 + 862 + 4 = 870 across and 32 + 677 + 4 =
            // 713 down, with the top 32 pixels holding the tab headers.
            this.tabsPP.Size = new System.Drawing.Size(870, 713);
            // This TabIndex orders tabsPP only among its siblings in its parent.
            this.tabsPP.TabIndex = 60;

            // 
            // tpPPEsdTest
            // 
            this.tpPPEsdTest.BackColor = System.Drawing.Color.White;
            // Children added earlier sit in front of later ones where they overlap, and among
            // focusable controls with the same TabIndex, the one added earlier is reached first by
            // Tab. On this page cbxPPAnalogShow is frontmost and lPPL19 is at the back.
            this.tpPPEsdTest.Controls.Add(this.cbxPPAnalogShow);
            this.tpPPEsdTest.Controls.Add(this.cbxPPESDOverride);
            this.tpPPEsdTest.Controls.Add(this.cbxPPFootPlate);
            this.tpPPEsdTest.Controls.Add(this.label19);
            this.tpPPEsdTest.Controls.Add(this.lPrefESDTestLimits);
            this.tpPPEsdTest.Controls.Add(this.cbxPPATM);
            this.tpPPEsdTest.Controls.Add(this.cbLFH);
            this.tpPPEsdTest.Controls.Add(this.lPPL20);
            this.tpPPEsdTest.Controls.Add(this.label59);
            this.tpPPEsdTest.Controls.Add(this.label66);
            this.tpPPEsdTest.Controls.Add(this.label68);
            this.tpPPEsdTest.Controls.Add(this.label17);
            this.tpPPEsdTest.Controls.Add(this.cbPPUnknownIDTest);
            this.tpPPEsdTest.Controls.Add(this.lPPL26);
            this.tpPPEsdTest.Controls.Add(this.cbPPNoLoginTest);
            this.tpPPEsdTest.Controls.Add(this.cbLFL);
            this.tpPPEsdTest.Controls.Add(this.label16);
            this.tpPPEsdTest.Controls.Add(this.cbLWL);
            this.tpPPEsdTest.Controls.Add(this.cbLWH);
            this.tpPPEsdTest.Controls.Add(this.lPPL18);
            this.tpPPEsdTest.Controls.Add(this.lPPL19);
            // When a page sits in tabsPP, the TabControl sizes it to its display area, so this
            // Location and Size record that area rather than set it. This page has a left column
            // of headings at x=15 (Analog Values at y=10, ESD Test Limits at 79, ESD Test Override
            // at 212, Foot Plate at 284) and a right column at x=303 (No Login Default Test at 10,
            // No Login Relay Activate at 76, Unknown ID Default Test at 162), each with its inputs
            // just below.
            this.tpPPEsdTest.Location = new System.Drawing.Point(4, 32);
            this.tpPPEsdTest.Margin = new System.Windows.Forms.Padding(0);
            this.tpPPEsdTest.Name = "tpPPEsdTest";
            this.tpPPEsdTest.Size = new System.Drawing.Size(862, 677);
            // The four pages set here take TabIndex 0 to 3 in the order ESD Test, ID / Badge,
            // System, Dew Point.
            this.tpPPEsdTest.TabIndex = 0;
            this.tpPPEsdTest.Text = "ESD Test";
            // 
            // cbxPPAnalogShow
            // 
            this.cbxPPAnalogShow.AutoSize = true;
            this.cbxPPAnalogShow.BackColor = System.Drawing.Color.White;
            // 9.75 points in GraphicsUnit.Point; the last argument is the GDI character set, where
            // 0 means ANSI. Controls on this page set the font one by one instead of inheriting it
            // from the page.
            this.cbxPPAnalogShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPAnalogShow.ForeColor = System.Drawing.Color.Black;
            // Indented under the label66 heading at (15,10), 28 pixels below the heading's top.
            this.cbxPPAnalogShow.Location = new System.Drawing.Point(36, 38);
            this.cbxPPAnalogShow.Name = "cbxPPAnalogShow";
            // AutoSize is on, so this recorded size gives way at layout to one fitted to the
            // caption and font; a longer caption widens the box to the right of its Location and
            // can run into controls placed beside it.
            this.cbxPPAnalogShow.Size = new System.Drawing.Size(354, 29);
            this.cbxPPAnalogShow.TabIndex = 34;
            this.cbxPPAnalogShow.Text = "Show Analog Values after ESD Test";
            // False lets the White BackColor paint instead of the visual style's background; the
            // page is also White, so the difference shows only if the page's colour changes.
            this.cbxPPAnalogShow.UseVisualStyleBackColor = false;
            // 
            // cbxPPESDOverride
            // 
            this.cbxPPESDOverride.AutoSize = true;
            this.cbxPPESDOverride.BackColor = System.Drawing.Color.White;
            this.cbxPPESDOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPESDOverride.ForeColor = System.Drawing.Color.Black;
            // Under the label68 heading at (15,212), 27 pixels lower.
            this.cbxPPESDOverride.Location = new System.Drawing.Point(32, 239);
            this.cbxPPESDOverride.Name = "cbxPPESDOverride";
            this.cbxPPESDOverride.Size = new System.Drawing.Size(280, 29);
            this.cbxPPESDOverride.TabIndex = 34;
            this.cbxPPESDOverride.Text = "ESD Test Override Enabled\r\n";
            this.cbxPPESDOverride.UseVisualStyleBackColor = false;
            // 
            // cbxPPFootPlate
            // 
            this.cbxPPFootPlate.AutoSize = true;
            this.cbxPPFootPlate.BackColor = System.Drawing.Color.White;
            this.cbxPPFootPlate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPFootPlate.ForeColor = System.Drawing.Color.Black;
            // Under the label19 "Foot Plate" heading at (15,284).
            this.cbxPPFootPlate.Location = new System.Drawing.Point(36, 320);
            this.cbxPPFootPlate.Name = "cbxPPFootPlate";
            this.cbxPPFootPlate.Size = new System.Drawing.Size(203, 29);
            this.cbxPPFootPlate.TabIndex = 34;
            this.cbxPPFootPlate.Text = "Foot Plate Enabled\r\n";
            this.cbxPPFootPlate.UseVisualStyleBackColor = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Lavender;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(15, 284);
            this.label19.Name = "label19";
            // The headings on this page share one style: a 268x22 Lavender bar, middle-left text,
            // and a 10-pixel left Padding that indents the caption inside the bar.
            this.label19.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label19.Size = new System.Drawing.Size(268, 22);
            // Labels never take focus, so a label's TabIndex only decides where a mnemonic hands
            // focus; several headings share 60.
            this.label19.TabIndex = 60;
            this.label19.Text = "Foot Plate";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPrefESDTestLimits
            // 
            this.lPrefESDTestLimits.BackColor = System.Drawing.Color.Lavender;
            this.lPrefESDTestLimits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrefESDTestLimits.ForeColor = System.Drawing.Color.Black;
            // Heads the High/Low grid, whose column captions start at y=107.
            this.lPrefESDTestLimits.Location = new System.Drawing.Point(15, 79);
            this.lPrefESDTestLimits.Name = "lPrefESDTestLimits";
            this.lPrefESDTestLimits.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lPrefESDTestLimits.Size = new System.Drawing.Size(268, 22);
            this.lPrefESDTestLimits.TabIndex = 60;
            this.lPrefESDTestLimits.Text = "ESD Test Limits";
            this.lPrefESDTestLimits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPPATM
            // 
            this.cbxPPATM.BackColor = System.Drawing.Color.White;
            this.cbxPPATM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Under label16 "No Login Relay Activate" at (303,76).
            this.cbxPPATM.Location = new System.Drawing.Point(319, 107);
            this.cbxPPATM.Name = "cbxPPATM";
            // Without AutoSize, this fixed 252x42 box gives the long caption room to wrap onto a
            // second line.
            this.cbxPPATM.Size = new System.Drawing.Size(252, 42);
            this.cbxPPATM.TabIndex = 35;
            this.cbxPPATM.Text = "ESD PASS activates door relay with no login";
            this.cbxPPATM.UseVisualStyleBackColor = false;
            // 
            // cbLFH
            // 
            this.cbLFH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLFH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // FormattingEnabled passes each item's display text through the Format event and
            // FormatString.
            this.cbLFH.FormattingEnabled = true;
            // cbLFH is the Foot-row, High-column cell of a 2x2 grid: High at x=71 and Low at
            // x=150, Wrist at y=130 and Foot at y=162, matching the captions lPPL19, lPPL18,
            // lPPL20 and lPPL26.
            this.cbLFH.Location = new System.Drawing.Point(71, 162);
            // Margin is used only by layout panels that arrange their children, such as
            // FlowLayoutPanel; on this absolutely positioned page it changes nothing.
            this.cbLFH.Margin = new System.Windows.Forms.Padding(4);
            this.cbLFH.Name = "cbLFH";
            // All four grid cells are 71 wide, and the columns start 79 pixels apart (71 to 150),
            // leaving an 8-pixel gap between them.
            this.cbLFH.Size = new System.Drawing.Size(71, 33);
            // Tab order on this page: cbPPUnknownIDTest, then cbPPNoLoginTest (both 21, in
            // Controls.Add order), then cbLFL, cbLWL, cbLWH and this box (22 to 25), then the
            // three check boxes at 34, then cbxPPATM at 35; labels are skipped.
            this.cbLFH.TabIndex = 25;
            // 
            // lPPL20
            // 
            this.lPPL20.AutoSize = true;
            this.lPPL20.BackColor = System.Drawing.Color.White;
            this.lPPL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL20.ForeColor = System.Drawing.Color.Black;
            // Row caption at x=29 for the Wrist boxes at y=130.
            this.lPPL20.Location = new System.Drawing.Point(29, 133);
            this.lPPL20.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL20.Name = "lPPL20";
            this.lPPL20.Size = new System.Drawing.Size(57, 25);
            this.lPPL20.TabIndex = 26;
            this.lPPL20.Text = "Wrist";
            // AutoSize shrinks the label to its text, so TextAlign has no spare room to move the
            // text in.
            this.lPPL20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.Lavender;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            // Heads cbPPUnknownIDTest at (306,189); right-column headings start at x=303, left
            // ones at x=15.
            this.label59.Location = new System.Drawing.Point(303, 162);
            this.label59.Name = "label59";
            this.label59.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label59.Size = new System.Drawing.Size(268, 22);
            this.label59.TabIndex = 60;
            this.label59.Text = "Unknown ID Default Test";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.Lavender;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Black;
            // Top of the left column, above cbxPPAnalogShow.
            this.label66.Location = new System.Drawing.Point(15, 10);
            this.label66.Name = "label66";
            this.label66.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label66.Size = new System.Drawing.Size(268, 22);
            this.label66.TabIndex = 60;
            this.label66.Text = "Analog Values";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Lavender;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(15, 212);
            this.label68.Name = "label68";
            this.label68.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label68.Size = new System.Drawing.Size(268, 22);
            this.label68.TabIndex = 60;
            this.label68.Text = "ESD Test Override";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Lavender;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            // Heads cbPPNoLoginTest at (306,37), at the top of the right column.
            this.label17.Location = new System.Drawing.Point(303, 10);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label17.Size = new System.Drawing.Size(268, 22);
            this.label17.TabIndex = 60;
            this.label17.Text = "No Login Default Test";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPPUnknownIDTest
            // 
            this.cbPPUnknownIDTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPUnknownIDTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPUnknownIDTest.FormattingEnabled = true;
            this.cbPPUnknownIDTest.Location = new System.Drawing.Point(306, 189);
            this.cbPPUnknownIDTest.Margin = new System.Windows.Forms.Padding(4);
            this.cbPPUnknownIDTest.Name = "cbPPUnknownIDTest";
            // 265 wide, so its right edge (306 + 265 = 571) lines up with its heading's (303 + 268
            // = 571).
            this.cbPPUnknownIDTest.Size = new System.Drawing.Size(265, 33);
            this.cbPPUnknownIDTest.TabIndex = 21;
            // 
            // lPPL26
            // 
            this.lPPL26.AutoSize = true;
            this.lPPL26.BackColor = System.Drawing.Color.White;
            this.lPPL26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL26.ForeColor = System.Drawing.Color.Black;
            // Row caption for the Foot boxes at y=162.
            this.lPPL26.Location = new System.Drawing.Point(29, 165);
            this.lPPL26.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL26.Name = "lPPL26";
            this.lPPL26.Size = new System.Drawing.Size(51, 25);
            this.lPPL26.TabIndex = 26;
            this.lPPL26.Text = "Foot";
            this.lPPL26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbPPNoLoginTest
            // 
            this.cbPPNoLoginTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPNoLoginTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPNoLoginTest.FormattingEnabled = true;
            // Same x of 306 and width of 265 as cbPPUnknownIDTest, so both right edges meet the
            // headings at 571.
            this.cbPPNoLoginTest.Location = new System.Drawing.Point(306, 37);
            this.cbPPNoLoginTest.Margin = new System.Windows.Forms.Padding(4);
            this.cbPPNoLoginTest.Name = "cbPPNoLoginTest";
            this.cbPPNoLoginTest.Size = new System.Drawing.Size(265, 33);
            this.cbPPNoLoginTest.TabIndex = 21;
            // 
            // cbLFL
            // 
            this.cbLFL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLFL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLFL.FormattingEnabled = true;
            // Foot-row, Low-column cell.
            this.cbLFL.Location = new System.Drawing.Point(150, 162);
            this.cbLFL.Margin = new System.Windows.Forms.Padding(4);
            this.cbLFL.Name = "cbLFL";
            this.cbLFL.Size = new System.Drawing.Size(71, 33);
            this.cbLFL.TabIndex = 22;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Lavender;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            // Heads cbxPPATM at (319,107).
            this.label16.Location = new System.Drawing.Point(303, 76);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label16.Size = new System.Drawing.Size(268, 22);
            this.label16.TabIndex = 60;
            this.label16.Text = "No Login Relay Activate";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbLWL
            // 
            this.cbLWL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLWL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLWL.FormattingEnabled = true;
            // Wrist-row, Low-column cell.
            this.cbLWL.Location = new System.Drawing.Point(150, 130);
            this.cbLWL.Margin = new System.Windows.Forms.Padding(4);
            this.cbLWL.Name = "cbLWL";
            this.cbLWL.Size = new System.Drawing.Size(71, 33);
            this.cbLWL.TabIndex = 23;
            // 
            // cbLWH
            // 
            this.cbLWH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLWH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLWH.FormattingEnabled = true;
            // Wrist-row, High-column cell.
            this.cbLWH.Location = new System.Drawing.Point(71, 130);
            this.cbLWH.Margin = new System.Windows.Forms.Padding(4);
            this.cbLWH.Name = "cbLWH";
            this.cbLWH.Size = new System.Drawing.Size(71, 33);
            this.cbLWH.TabIndex = 24;
            // 
            // lPPL18
            // 
            this.lPPL18.AutoSize = true;
            this.lPPL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Low column caption over cbLWL and cbLFL at x=150.
            this.lPPL18.Location = new System.Drawing.Point(169, 107);
            // No ForeColor or BackColor is set, so this caption and lPPL19 take the page's.
            this.lPPL18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lPPL18.Name = "lPPL18";
            this.lPPL18.Size = new System.Drawing.Size(48, 25);
            this.lPPL18.TabIndex = 20;
            this.lPPL18.Text = "Low";
            // 
            // lPPL19
            // 
            this.lPPL19.AutoSize = true;
            this.lPPL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // High column caption over cbLWH and cbLFH at x=71.
            this.lPPL19.Location = new System.Drawing.Point(88, 107);
            this.lPPL19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lPPL19.Name = "lPPL19";
            this.lPPL19.Size = new System.Drawing.Size(52, 25);
            this.lPPL19.TabIndex = 17;
            this.lPPL19.Text = "High";

            // 
            // tpPPIDBadge
            // 
            this.tpPPIDBadge.BackColor = System.Drawing.Color.White;
            // Added first, so the unknown-ID panel is in front of every other child on this page.
            this.tpPPIDBadge.Controls.Add(this.pnlPPUnknown);
            this.tpPPIDBadge.Controls.Add(this.tbPPAdminCode);
            this.tpPPIDBadge.Controls.Add(this.label23);
            this.tpPPIDBadge.Controls.Add(this.label24);
            this.tpPPIDBadge.Controls.Add(this.label72);
            this.tpPPIDBadge.Controls.Add(this.lPPL13);
            this.tpPPIDBadge.Controls.Add(this.tbPPAdminBarcode);
            // The scan caption and both arrow buttons are added before label21, so they stay in
            // front of its Lavender box, which spans x 304 to 609 and y 146 to 304 around them;
            // adding label21 earlier would cover them.
            this.tpPPIDBadge.Controls.Add(this.lPPScanImageType);
            this.tpPPIDBadge.Controls.Add(this.btnPPImageScanUp);
            this.tpPPIDBadge.Controls.Add(this.cbxPPLoginUserID);
            this.tpPPIDBadge.Controls.Add(this.cbxPPUnknown);
            this.tpPPIDBadge.Controls.Add(this.btnPPImageScanDown);
            this.tpPPIDBadge.Controls.Add(this.cbxPPLoginTestID);
            this.tpPPIDBadge.Controls.Add(this.label9);
            this.tpPPIDBadge.Controls.Add(this.label13);
            this.tpPPIDBadge.Controls.Add(this.label62);
            this.tpPPIDBadge.Controls.Add(this.label34);
            this.tpPPIDBadge.Controls.Add(this.label20);
            this.tpPPIDBadge.Controls.Add(this.label8);
            this.tpPPIDBadge.Controls.Add(this.label38);
            this.tpPPIDBadge.Controls.Add(this.lPPL25);
            this.tpPPIDBadge.Controls.Add(this.cbxPPPINChecking);
            this.tpPPIDBadge.Controls.Add(this.cbPPPinDays);
            this.tpPPIDBadge.Controls.Add(this.cbxPPBarcode);
            this.tpPPIDBadge.Controls.Add(this.cbxPPTouchDisable);
            this.tpPPIDBadge.Controls.Add(this.cbPPPinRetry);
            this.tpPPIDBadge.Controls.Add(this.cbxPPKeypad);
            this.tpPPIDBadge.Controls.Add(this.lPPL8);
            this.tpPPIDBadge.Controls.Add(this.cbxPPLeadZerosRemove);
            this.tpPPIDBadge.Controls.Add(this.lPPL7);
            this.tpPPIDBadge.Controls.Add(this.cbPPIDLength);
            this.tpPPIDBadge.Controls.Add(this.cbPPIDStart);
            this.tpPPIDBadge.Controls.Add(this.label21);
            this.tpPPIDBadge.Controls.Add(this.pbPPImageScan);
            // Left column at x=10: Admin Codes at y=10, ID / Badge Properties at 148, Barcode
            // Reader at 239, Keypad at 302, ID Types Allowed at 375, then the unknown-ID panel at
            // 448. Right column at x=304: Pin Checking at 10 and the Scan Prompt Image box at 146.
            // As on the ESD Test page, this Location and Size record the TabControl's display
            // area.
            this.tpPPIDBadge.Location = new System.Drawing.Point(4, 32);
            this.tpPPIDBadge.Margin = new System.Windows.Forms.Padding(0);
            this.tpPPIDBadge.Name = "tpPPIDBadge";
            this.tpPPIDBadge.Size = new System.Drawing.Size(862, 677);
            this.tpPPIDBadge.TabIndex = 1;
            this.tpPPIDBadge.Text = "ID / Badge";
            // 
            // pnlPPUnknown
            // 
            this.pnlPPUnknown.Controls.Add(this.label84);
            this.pnlPPUnknown.Controls.Add(this.rbPPUnknownShowID);
            this.pnlPPUnknown.Controls.Add(this.rbPPUnknownShowNothing);
            this.pnlPPUnknown.Controls.Add(this.rbPPUnknownShowUnknown);
            // At (13,448) and 276x108, below the ID type row at y=409, with room for the 24-pixel
            // heading and the button rows at y=27, 51 and 75.
            this.pnlPPUnknown.Location = new System.Drawing.Point(13, 448);
            this.pnlPPUnknown.Name = "pnlPPUnknown";
            this.pnlPPUnknown.Size = new System.Drawing.Size(276, 108);
            this.pnlPPUnknown.TabIndex = 72;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Lavender;
            // Dock Top stretches the heading across the panel's 276-pixel width and overrides its
            // Location; the first button starts at y=27, just under the heading's 24-pixel height.
            this.label84.Dock = System.Windows.Forms.DockStyle.Top;
            this.label84.Location = new System.Drawing.Point(0, 0);
            this.label84.Name = "label84";
            this.label84.Padding = new System.Windows.Forms.Padding(10, 3, 0, 0);
            this.label84.Size = new System.Drawing.Size(276, 24);
            this.label84.TabIndex = 72;
            this.label84.Text = "When scanning or entering an unknown ID...";
            // 
            // rbPPUnknownShowID
            // 
            this.rbPPUnknownShowID.AutoSize = true;
            // Shown top to bottom as Show Badge ID (27), Show Unknown ID (51) and Show Nothing
            // (75), which differs from their Controls.Add order.
            this.rbPPUnknownShowID.Location = new System.Drawing.Point(20, 27);
            this.rbPPUnknownShowID.Name = "rbPPUnknownShowID";
            this.rbPPUnknownShowID.Size = new System.Drawing.Size(173, 29);
            // The three share TabIndex 71; Tab enters the group at the checked button, and the
            // arrow keys move between them.
            this.rbPPUnknownShowID.TabIndex = 71;
            this.rbPPUnknownShowID.TabStop = true;
            this.rbPPUnknownShowID.Text = "Show Badge ID";
            // No BackColor is set here, so the visual style's background is used.
            this.rbPPUnknownShowID.UseVisualStyleBackColor = true;
            // 
            // rbPPUnknownShowNothing
            // 
            this.rbPPUnknownShowNothing.AutoSize = true;
            this.rbPPUnknownShowNothing.Location = new System.Drawing.Point(20, 75);
            this.rbPPUnknownShowNothing.Name = "rbPPUnknownShowNothing";
            this.rbPPUnknownShowNothing.Size = new System.Drawing.Size(159, 29);
            this.rbPPUnknownShowNothing.TabIndex = 71;
            this.rbPPUnknownShowNothing.TabStop = true;
            this.rbPPUnknownShowNothing.Text = "Show Nothing";
            this.rbPPUnknownShowNothing.UseVisualStyleBackColor = true;
            // 
            // rbPPUnknownShowUnknown
            // 
            this.rbPPUnknownShowUnknown.AutoSize = true;
            this.rbPPUnknownShowUnknown.Location = new System.Drawing.Point(20, 51);
            this.rbPPUnknownShowUnknown.Name = "rbPPUnknownShowUnknown";
            this.rbPPUnknownShowUnknown.Size = new System.Drawing.Size(198, 29);
            this.rbPPUnknownShowUnknown.TabIndex = 71;
            this.rbPPUnknownShowUnknown.TabStop = true;
            this.rbPPUnknownShowUnknown.Text = "Show Unknown ID";
            this.rbPPUnknownShowUnknown.UseVisualStyleBackColor = true;
            // 
            // tbPPAdminCode
            // 
            this.tbPPAdminCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // FixedSingle draws a flat one-pixel border, as on tbPPAdminBarcode and
            // tbPPLocationName.
            this.tbPPAdminCode.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPPAdminCode.Location = new System.Drawing.Point(199, 41);
            // Each '0' is a required digit position, so the box holds up to four digits, rejects
            // other characters, and shows the PromptChar in unfilled places.
            this.tbPPAdminCode.Mask = "0000";
            this.tbPPAdminCode.Name = "tbPPAdminCode";
            // '-' marks the places still to fill; because of the text format below, it never
            // appears in Text.
            this.tbPPAdminCode.PromptChar = '-';
            // 50 pixels wide for the four digit places.
            this.tbPPAdminCode.Size = new System.Drawing.Size(50, 30);
            this.tbPPAdminCode.TabIndex = 70;
            // Text returns only the typed digits: typing 7 then 3 gives "73", not "73--".
            this.tbPPAdminCode.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // When validated, the box tries to parse that text as an int and reports the outcome
            // through TypeValidationCompleted; "73" parses to 73, and an empty box fails.
            this.tbPPAdminCode.ValidatingType = typeof(int);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Lavender;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(10, 10);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // Headings on this page are 279 wide at x=10 on the left and 305 wide at x=304 on the
            // right, unlike the 268-wide ones on the ESD Test page.
            this.label23.Size = new System.Drawing.Size(279, 22);
            this.label23.TabIndex = 69;
            this.label23.Text = "Admin Codes";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(20, 71);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(334, 50);
            this.label24.TabIndex = 65;
            // The CRLF splits the caption into two lines, and AutoSize fits the label to both.
            this.label24.Text = "To access Admin functions\r\nenter this code from the login keypad.";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.White;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(20, 115);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(146, 25);
            this.label72.TabIndex = 66;
            this.label72.Text = "Admin Barcode";
            this.label72.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPPL13
            // 
            this.lPPL13.AutoSize = true;
            this.lPPL13.BackColor = System.Drawing.Color.White;
            this.lPPL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL13.ForeColor = System.Drawing.Color.Black;
            // Caption on the same row as tbPPAdminCode at (199,41).
            this.lPPL13.Location = new System.Drawing.Point(20, 45);
            this.lPPL13.Name = "lPPL13";
            this.lPPL13.Size = new System.Drawing.Size(250, 25);
            this.lPPL13.TabIndex = 67;
            // The mask's four places cap the code at four digits.
            this.lPPL13.Text = "Keypad Code (1 to 4 digits)";
            this.lPPL13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPPAdminBarcode
            // 
            this.tbPPAdminBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Unlike tbPPAdminCode it has no Mask, so its text isn't limited to digits; it pairs
            // with label72 at (20,115).
            this.tbPPAdminBarcode.Location = new System.Drawing.Point(128, 113);
            this.tbPPAdminBarcode.Name = "tbPPAdminBarcode";
            this.tbPPAdminBarcode.Size = new System.Drawing.Size(150, 30);
            this.tbPPAdminBarcode.TabIndex = 68;
            // 
            // lPPScanImageType
            // 
            this.lPPScanImageType.BackColor = System.Drawing.Color.Lavender;
            // Caption strip under the image, which starts at y=174, is 100 high and so ends at
            // y=274; this strip starts 3 pixels lower.
            this.lPPScanImageType.Location = new System.Drawing.Point(380, 277);
            this.lPPScanImageType.Name = "lPPScanImageType";
            this.lPPScanImageType.Size = new System.Drawing.Size(166, 21);
            this.lPPScanImageType.TabIndex = 62;
            this.lPPScanImageType.Text = "Bar Code";
            // Without AutoSize, MiddleCenter centres the caption in the fixed 166x21 strip.
            this.lPPScanImageType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPPImageScanUp
            // 
            this.btnPPImageScanUp.Location = new System.Drawing.Point(552, 212);
            this.btnPPImageScanUp.Name = "btnPPImageScanUp";
            this.btnPPImageScanUp.Size = new System.Drawing.Size(38, 23);
            this.btnPPImageScanUp.TabIndex = 61;
            this.btnPPImageScanUp.Text = ">";
            this.btnPPImageScanUp.UseVisualStyleBackColor = true;
            // Up and Down each get their own Click handler on f; "Bar Code" is only the starting
            // caption.
            this.btnPPImageScanUp.Click += new System.EventHandler(this.btnPPImageScanUp_Click);
            // 
            // cbxPPLoginUserID
            // 
            this.cbxPPLoginUserID.AutoSize = true;
            this.cbxPPLoginUserID.BackColor = System.Drawing.Color.White;
            this.cbxPPLoginUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The ID type boxes share row y=409 under label13: Test ID at x=33, Unknown IDs at
            // x=111, User ID at x=217.
            this.cbxPPLoginUserID.Location = new System.Drawing.Point(217, 409);
            this.cbxPPLoginUserID.Name = "cbxPPLoginUserID";
            this.cbxPPLoginUserID.Size = new System.Drawing.Size(103, 29);
            this.cbxPPLoginUserID.TabIndex = 35;
            this.cbxPPLoginUserID.Text = "User ID";
            this.cbxPPLoginUserID.UseVisualStyleBackColor = false;
            // 
            // cbxPPUnknown
            // 
            this.cbxPPUnknown.AutoSize = true;
            this.cbxPPUnknown.BackColor = System.Drawing.Color.White;
            this.cbxPPUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPUnknown.ForeColor = System.Drawing.Color.Black;
            this.cbxPPUnknown.Location = new System.Drawing.Point(111, 409);
            this.cbxPPUnknown.Name = "cbxPPUnknown";
            this.cbxPPUnknown.Size = new System.Drawing.Size(143, 29);
            this.cbxPPUnknown.TabIndex = 34;
            this.cbxPPUnknown.Text = "Unknow IDs";
            this.cbxPPUnknown.UseVisualStyleBackColor = false;
            // CheckedChanged fires on every change of Checked, including changes made in code, so
            // the handler runs when values are loaded as well as on user clicks. Among the three
            // ID type boxes, only this one gets a handler here.
            this.cbxPPUnknown.CheckedChanged += new System.EventHandler(this.cbxPPUnknown_CheckedChanged);
            // 
            // btnPPImageScanDown
            // 
            this.btnPPImageScanDown.Location = new System.Drawing.Point(336, 212);
            this.btnPPImageScanDown.Name = "btnPPImageScanDown";
            this.btnPPImageScanDown.Size = new System.Drawing.Size(38, 23);
            // Both arrow buttons have TabIndex 61, so Tab reaches Up before Down, in their
            // Controls.Add order.
            this.btnPPImageScanDown.TabIndex = 61;
            this.btnPPImageScanDown.Text = "<";
            this.btnPPImageScanDown.UseVisualStyleBackColor = true;
            this.btnPPImageScanDown.Click += new System.EventHandler(this.btnPPImageScanDown_Click);
            // 
            // cbxPPLoginTestID
            // 
            this.cbxPPLoginTestID.AutoSize = true;
            this.cbxPPLoginTestID.BackColor = System.Drawing.Color.White;
            this.cbxPPLoginTestID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPPLoginTestID.Location = new System.Drawing.Point(33, 409);
            this.cbxPPLoginTestID.Name = "cbxPPLoginTestID";
            this.cbxPPLoginTestID.Size = new System.Drawing.Size(101, 29);
            this.cbxPPLoginTestID.TabIndex = 35;
            this.cbxPPLoginTestID.Text = "Test ID";
            this.cbxPPLoginTestID.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Lavender;
            // No Font is set on these headings, so they take the page's font, unlike the ESD Test
            // page's headings, which set one each.
            this.label9.Location = new System.Drawing.Point(304, 10);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 304 + 305 = 609, the right edge shared by label21 below.
            this.label9.Size = new System.Drawing.Size(305, 22);
            this.label9.TabIndex = 58;
            this.label9.Text = "Pin Checking";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Lavender;
            // Heads the three ID type check boxes at y=409.
            this.label13.Location = new System.Drawing.Point(10, 375);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label13.Size = new System.Drawing.Size(279, 22);
            this.label13.TabIndex = 58;
            this.label13.Text = "ID Types Allowed";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.Lavender;
            // Heads cbxPPBarcode at (33,272).
            this.label62.Location = new System.Drawing.Point(10, 239);
            this.label62.Margin = new System.Windows.Forms.Padding(0);
            this.label62.Name = "label62";
            this.label62.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label62.Size = new System.Drawing.Size(279, 22);
            this.label62.TabIndex = 58;
            this.label62.Text = "Barcode Reader";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Lavender;
            // Heads cbxPPKeypad at (33,335).
            this.label20.Location = new System.Drawing.Point(10, 302);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label20.Size = new System.Drawing.Size(279, 22);
            this.label20.TabIndex = 58;
            this.label20.Text = "Keypad";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Lavender;
            // Heads the ID Start and Length row at y=178 to 183 and the leading-zeros box at
            // y=213.
            this.label8.Location = new System.Drawing.Point(10, 148);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(279, 22);
            this.label8.TabIndex = 58;
            this.label8.Text = "ID / Badge Properties";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.White;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            // Caption for cbPPPinDays at (477,103).
            this.label38.Location = new System.Drawing.Point(318, 107);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(222, 25);
            this.label38.TabIndex = 32;
            this.label38.Text = "Force PIN change every";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPPL25
            // 
            this.lPPL25.AutoSize = true;
            this.lPPL25.BackColor = System.Drawing.Color.White;
            this.lPPL25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL25.ForeColor = System.Drawing.Color.Black;
            // Caption for cbPPPinRetry at (477,69).
            this.lPPL25.Location = new System.Drawing.Point(367, 72);
            this.lPPL25.Name = "lPPL25";
            this.lPPL25.Size = new System.Drawing.Size(152, 25);
            this.lPPL25.TabIndex = 32;
            this.lPPL25.Text = "Max PIN Retries";
            this.lPPL25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbxPPPINChecking
            // 
            this.cbxPPPINChecking.AutoSize = true;
            this.cbxPPPINChecking.BackColor = System.Drawing.Color.White;
            this.cbxPPPINChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Under label9 at (304,10).
            this.cbxPPPINChecking.Location = new System.Drawing.Point(321, 40);
            this.cbxPPPINChecking.Name = "cbxPPPINChecking";
            this.cbxPPPINChecking.Size = new System.Drawing.Size(228, 29);
            this.cbxPPPINChecking.TabIndex = 35;
            this.cbxPPPINChecking.Text = "PIN checking enabled";
            this.cbxPPPINChecking.UseVisualStyleBackColor = false;
            // 
            // cbPPPinDays
            // 
            this.cbPPPinDays.DropDownHeight = 200;
            this.cbPPPinDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPPinDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPPinDays.FormattingEnabled = true;
            // IntegralHeight false keeps the 200-pixel DropDownHeight exactly, even if it cuts
            // through the last visible item, instead of resizing to whole items.
            this.cbPPPinDays.IntegralHeight = false;
            this.cbPPPinDays.Location = new System.Drawing.Point(477, 103);
            this.cbPPPinDays.Name = "cbPPPinDays";
            // 113 wide against cbPPPinRetry's 38; both start at x=477.
            this.cbPPPinDays.Size = new System.Drawing.Size(113, 33);
            // cbPPPinDays, cbPPPinRetry and cbPPIDLength share TabIndex 31, so Tab visits them in
            // Controls.Add order: cbPPPinDays, cbPPPinRetry, then cbPPIDLength.
            this.cbPPPinDays.TabIndex = 31;
            // 
            // cbxPPBarcode
            // 
            this.cbxPPBarcode.AutoSize = true;
            this.cbxPPBarcode.BackColor = System.Drawing.Color.White;
            this.cbxPPBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Under label62 at (10,239).
            this.cbxPPBarcode.Location = new System.Drawing.Point(33, 272);
            this.cbxPPBarcode.Name = "cbxPPBarcode";
            this.cbxPPBarcode.Size = new System.Drawing.Size(245, 29);
            this.cbxPPBarcode.TabIndex = 35;
            this.cbxPPBarcode.Text = "Enable Barcode Reader";
            this.cbxPPBarcode.UseVisualStyleBackColor = false;
            // 
            // cbPPPinRetry
            // 
            this.cbPPPinRetry.DropDownHeight = 200;
            this.cbPPPinRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPPinRetry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPPinRetry.FormattingEnabled = true;
            this.cbPPPinRetry.IntegralHeight = false;
            this.cbPPPinRetry.Location = new System.Drawing.Point(477, 69);
            this.cbPPPinRetry.Name = "cbPPPinRetry";
            this.cbPPPinRetry.Size = new System.Drawing.Size(38, 33);
            this.cbPPPinRetry.TabIndex = 31;
            // 
            // cbxPPKeypad
            // 
            this.cbxPPKeypad.AutoSize = true;
            this.cbxPPKeypad.BackColor = System.Drawing.Color.White;
            this.cbxPPKeypad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Under label20 at (10,302).
            this.cbxPPKeypad.Location = new System.Drawing.Point(33, 335);
            this.cbxPPKeypad.Name = "cbxPPKeypad";
            this.cbxPPKeypad.Size = new System.Drawing.Size(161, 29);
            this.cbxPPKeypad.TabIndex = 35;
            this.cbxPPKeypad.Text = "Show Keypad";
            this.cbxPPKeypad.UseVisualStyleBackColor = false;
            // 
            // lPPL8
            // 
            this.lPPL8.AutoSize = true;
            this.lPPL8.BackColor = System.Drawing.Color.White;
            this.lPPL8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL8.ForeColor = System.Drawing.Color.Black;
            // Caption for cbPPIDLength at (191,178).
            this.lPPL8.Location = new System.Drawing.Point(140, 183);
            this.lPPL8.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL8.Name = "lPPL8";
            this.lPPL8.Size = new System.Drawing.Size(72, 25);
            this.lPPL8.TabIndex = 26;
            this.lPPL8.Text = "Length";
            this.lPPL8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbxPPLeadZerosRemove
            // 
            this.cbxPPLeadZerosRemove.AutoSize = true;
            // No Font or BackColor is set, so it takes the page's font and the visual-style
            // background, unlike the boxes around it.
            this.cbxPPLeadZerosRemove.Location = new System.Drawing.Point(75, 213);
            this.cbxPPLeadZerosRemove.Name = "cbxPPLeadZerosRemove";
            this.cbxPPLeadZerosRemove.Size = new System.Drawing.Size(240, 29);
            this.cbxPPLeadZerosRemove.TabIndex = 40;
            this.cbxPPLeadZerosRemove.Text = "Remove Leading Zeros";
            this.cbxPPLeadZerosRemove.UseVisualStyleBackColor = true;
            // 
            // lPPL7
            // 
            this.lPPL7.AutoSize = true;
            this.lPPL7.BackColor = System.Drawing.Color.White;
            this.lPPL7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL7.ForeColor = System.Drawing.Color.Black;
            // Caption for cbPPIDStart at (75,180).
            this.lPPL7.Location = new System.Drawing.Point(20, 183);
            this.lPPL7.Margin = new System.Windows.Forms.Padding(0);
            this.lPPL7.Name = "lPPL7";
            this.lPPL7.Size = new System.Drawing.Size(77, 25);
            this.lPPL7.TabIndex = 26;
            this.lPPL7.Text = "ID Start";
            this.lPPL7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbPPIDLength
            // 
            this.cbPPIDLength.DropDownHeight = 200;
            this.cbPPIDLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // A 12-point font of another family, larger than the 9.75-point font of cbPPIDStart
            // beside it; both boxes are 50 wide.
            this.cbPPIDLength.Font = new System.Drawing.Font("Ubuntu Mono", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPIDLength.FormattingEnabled = true;
            this.cbPPIDLength.IntegralHeight = false;
            this.cbPPIDLength.Location = new System.Drawing.Point(191, 178);
            this.cbPPIDLength.Name = "cbPPIDLength";
            this.cbPPIDLength.Size = new System.Drawing.Size(50, 33);
            this.cbPPIDLength.TabIndex = 31;
            // 
            // cbPPIDStart
            // 
            this.cbPPIDStart.DropDownHeight = 200;
            this.cbPPIDStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPIDStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPIDStart.FormattingEnabled = true;
            this.cbPPIDStart.IntegralHeight = false;
            this.cbPPIDStart.Location = new System.Drawing.Point(75, 180);
            this.cbPPIDStart.Name = "cbPPIDStart";
            this.cbPPIDStart.Size = new System.Drawing.Size(50, 33);
            // TabIndex 29 puts cbPPIDStart ahead of the three boxes at 31 in Tab order.
            this.cbPPIDStart.TabIndex = 29;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Lavender;
            // Not a heading bar but a 305x158 Lavender box: Padding (10,5,0,0) with the default
            // TopLeft alignment puts the caption in its top-left corner. Its area, x 304 to 609
            // and y 146 to 304, takes in the image from y=174, the arrows at y=212 and the caption
            // strip down to y=298.
            this.label21.Location = new System.Drawing.Point(304, 146);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.label21.Size = new System.Drawing.Size(305, 158);
            this.label21.TabIndex = 58;
            this.label21.Text = "Scan Prompt Image";
            // 
            // pbPPImageScan
            // 
            this.pbPPImageScan.Image = ((System.Drawing.Image)(resources.GetObject("pbPPImageScan.Image")));
            this.pbPPImageScan.Location = new System.Drawing.Point(383, 174);
            this.pbPPImageScan.Name = "pbPPImageScan";
            this.pbPPImageScan.Size = new System.Drawing.Size(160, 100);
            // StretchImage scales the image to exactly 160x100, ignoring its aspect ratio.
            this.pbPPImageScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPPImageScan.TabIndex = 59;
            this.pbPPImageScan.TabStop = false;
            // 
            // tpPPSys
            // 
            this.tpPPSys.BackColor = System.Drawing.Color.White;
            // The Log Retention heading, caption, days box and unit label are added with the rest
            // but are hidden further down.
            this.tpPPSys.Controls.Add(this.label70);
            this.tpPPSys.Controls.Add(this.label81);
            this.tpPPSys.Controls.Add(this.cbxPPDiagLogBarcode);
            this.tpPPSys.Controls.Add(this.cbxPPDiagLogTouch);
            this.tpPPSys.Controls.Add(this.cbxPPDiagLogCom);
            this.tpPPSys.Controls.Add(this.cbxPPScreenCapture);
            this.tpPPSys.Controls.Add(this.cbxPPTXArchive);
            this.tpPPSys.Controls.Add(this.cbxPPNetServices);
            this.tpPPSys.Controls.Add(this.cbxPPLocNameSet);
            this.tpPPSys.Controls.Add(this.label25);
            this.tpPPSys.Controls.Add(this.cbPPVolBuzz);
            this.tpPPSys.Controls.Add(this.label27);
            this.tpPPSys.Controls.Add(this.lPPL4);
            this.tpPPSys.Controls.Add(this.label29);
            this.tpPPSys.Controls.Add(this.label75);
            this.tpPPSys.Controls.Add(this.label40);
            this.tpPPSys.Controls.Add(this.tbPPLocationName);
            this.tpPPSys.Controls.Add(this.lPPL21);
            this.tpPPSys.Controls.Add(this.cbPPLogDays);
            this.tpPPSys.Controls.Add(this.label85);
            this.tpPPSys.Controls.Add(this.label83);
            this.tpPPSys.Controls.Add(this.label82);
            this.tpPPSys.Controls.Add(this.lPPL22);
            // Left column: the Screen Capture heading at y=11, the Location Name switch at 68 with
            // its text box at 96, and Transaction Archive at 145. Right column at x=300: Network
            // Services at 11, Volume at 70, the diagnostic logs at 145, and the hidden Log
            // Retention group from y=312.
            this.tpPPSys.Location = new System.Drawing.Point(4, 32);
            this.tpPPSys.Margin = new System.Windows.Forms.Padding(0);
            this.tpPPSys.Name = "tpPPSys";
            this.tpPPSys.Size = new System.Drawing.Size(862, 677);
            this.tpPPSys.TabIndex = 2;
            this.tpPPSys.Text = "System";
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Lavender;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Black;
            // Heads the diagnostic log warning and the three Enabled boxes beneath it.
            this.label70.Location = new System.Drawing.Point(300, 145);
            this.label70.Name = "label70";
            this.label70.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label70.Size = new System.Drawing.Size(268, 22);
            this.label70.TabIndex = 70;
            this.label70.Text = "SmartLog Diagnostic Logs";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(300, 181);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(287, 40);
            this.label81.TabIndex = 65;
            this.label81.Text = "Diagnostic logs reduce system performance - Use only on a temporary basis..";
            // 
            // cbxPPDiagLogBarcode
            // 
            this.cbxPPDiagLogBarcode.AutoSize = true;
            // The three diagnostic boxes stack at y=227, 255 and 282 near x=459, each captioned on
            // its row by a right-aligned label to its left: label82, label83 and label85.
            this.cbxPPDiagLogBarcode.Location = new System.Drawing.Point(458, 282);
            this.cbxPPDiagLogBarcode.Name = "cbxPPDiagLogBarcode";
            this.cbxPPDiagLogBarcode.Size = new System.Drawing.Size(110, 29);
            this.cbxPPDiagLogBarcode.TabIndex = 63;
            this.cbxPPDiagLogBarcode.Text = "Enabled";
            // All three are captioned just "Enabled", so only the row label shows what each one
            // controls.
            this.cbxPPDiagLogBarcode.UseVisualStyleBackColor = true;
            // 
            // cbxPPDiagLogTouch
            // 
            this.cbxPPDiagLogTouch.AutoSize = true;
            this.cbxPPDiagLogTouch.Location = new System.Drawing.Point(459, 255);
            this.cbxPPDiagLogTouch.Name = "cbxPPDiagLogTouch";
            this.cbxPPDiagLogTouch.Size = new System.Drawing.Size(110, 29);
            this.cbxPPDiagLogTouch.TabIndex = 63;
            this.cbxPPDiagLogTouch.Text = "Enabled";
            this.cbxPPDiagLogTouch.UseVisualStyleBackColor = true;
            // 
            // cbxPPDiagLogCom
            // 
            this.cbxPPDiagLogCom.AutoSize = true;
            this.cbxPPDiagLogCom.Location = new System.Drawing.Point(459, 227);
            this.cbxPPDiagLogCom.Name = "cbxPPDiagLogCom";
            this.cbxPPDiagLogCom.Size = new System.Drawing.Size(110, 29);
            this.cbxPPDiagLogCom.TabIndex = 63;
            this.cbxPPDiagLogCom.Text = "Enabled";
            this.cbxPPDiagLogCom.UseVisualStyleBackColor = true;
            // 
            // cbxPPScreenCapture
            // 
            this.cbxPPScreenCapture.AutoSize = true;
            // Under label29 at (10,11).
            this.cbxPPScreenCapture.Location = new System.Drawing.Point(13, 42);
            this.cbxPPScreenCapture.Name = "cbxPPScreenCapture";
            this.cbxPPScreenCapture.Size = new System.Drawing.Size(110, 29);
            this.cbxPPScreenCapture.TabIndex = 63;
            this.cbxPPScreenCapture.Text = "Enabled";
            // None of the six Enabled boxes on this page sets a Font or BackColor, so they take
            // the page's font and the visual-style background.
            this.cbxPPScreenCapture.UseVisualStyleBackColor = true;
            // 
            // cbxPPTXArchive
            // 
            this.cbxPPTXArchive.AutoSize = true;
            // Enabled false greys the box out so the user can't toggle it; code can still read and
            // set its state.
            this.cbxPPTXArchive.Enabled = false;
            this.cbxPPTXArchive.Location = new System.Drawing.Point(16, 176);
            this.cbxPPTXArchive.Name = "cbxPPTXArchive";
            this.cbxPPTXArchive.Size = new System.Drawing.Size(110, 29);
            this.cbxPPTXArchive.TabIndex = 63;
            this.cbxPPTXArchive.Text = "Enabled";
            this.cbxPPTXArchive.UseVisualStyleBackColor = true;
            // 
            // cbxPPNetServices
            // 
            this.cbxPPNetServices.AutoSize = true;
            // Under label40 at (300,11).
            this.cbxPPNetServices.Location = new System.Drawing.Point(303, 42);
            this.cbxPPNetServices.Name = "cbxPPNetServices";
            this.cbxPPNetServices.Size = new System.Drawing.Size(110, 29);
            this.cbxPPNetServices.TabIndex = 63;
            this.cbxPPNetServices.Text = "Enabled";
            this.cbxPPNetServices.UseVisualStyleBackColor = true;
            // 
            // cbxPPLocNameSet
            // 
            this.cbxPPLocNameSet.BackColor = System.Drawing.Color.Lavender;
            this.cbxPPLocNameSet.Location = new System.Drawing.Point(13, 68);
            this.cbxPPLocNameSet.Name = "cbxPPLocNameSet";
            this.cbxPPLocNameSet.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxPPLocNameSet.Size = new System.Drawing.Size(268, 22);
            this.cbxPPLocNameSet.TabIndex = 62;
            this.cbxPPLocNameSet.Text = "Location Name";
            this.cbxPPLocNameSet.UseVisualStyleBackColor = false;
            // Wired to Click, which user clicks and the space bar raise but setting its state from
            // code does not, so loading a value into it doesn't run the handler.
            this.cbxPPLocNameSet.Click += new System.EventHandler(this.cbxPPLocNameSet_Click);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Lavender;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(300, 312);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label25.Size = new System.Drawing.Size(268, 22);
            this.label25.TabIndex = 61;
            this.label25.Text = "Log Retention";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Hidden, as are lPPL21, cbPPLogDays and lPPL22; hidden controls keep their values and
            // can still be read and set from code.
            this.label25.Visible = false;
            // 
            // cbPPVolBuzz
            // 
            this.cbPPVolBuzz.BackColor = System.Drawing.Color.White;
            this.cbPPVolBuzz.DropDownHeight = 200;
            this.cbPPVolBuzz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPVolBuzz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPVolBuzz.FormattingEnabled = true;
            this.cbPPVolBuzz.IntegralHeight = false;
            // Right of its caption lPPL4 at (300,105), under the label27 Volume heading at
            // (300,70).
            this.cbPPVolBuzz.Location = new System.Drawing.Point(403, 101);
            this.cbPPVolBuzz.Name = "cbPPVolBuzz";
            this.cbPPVolBuzz.Size = new System.Drawing.Size(50, 33);
            // cbPPVolBuzz and cbPPLogDays share TabIndex 33; Tab skips cbPPLogDays while it is
            // hidden.
            this.cbPPVolBuzz.TabIndex = 33;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Lavender;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(300, 70);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label27.Size = new System.Drawing.Size(268, 22);
            this.label27.TabIndex = 61;
            this.label27.Text = "Volume";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPPL4
            // 
            this.lPPL4.AutoSize = true;
            this.lPPL4.BackColor = System.Drawing.Color.White;
            this.lPPL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL4.ForeColor = System.Drawing.Color.Black;
            this.lPPL4.Location = new System.Drawing.Point(300, 105);
            this.lPPL4.Name = "lPPL4";
            this.lPPL4.Size = new System.Drawing.Size(145, 25);
            this.lPPL4.TabIndex = 32;
            this.lPPL4.Text = "Buzzer Volume";
            this.lPPL4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Lavender;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            // Left-column headings on this page sit at x=10 or 13, right-column ones at x=300.
            this.label29.Location = new System.Drawing.Point(10, 11);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label29.Size = new System.Drawing.Size(268, 22);
            this.label29.TabIndex = 61;
            this.label29.Text = "Screen Capture";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.Lavender;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Black;
            // Heads cbxPPTXArchive at (16,176).
            this.label75.Location = new System.Drawing.Point(13, 145);
            this.label75.Name = "label75";
            this.label75.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label75.Size = new System.Drawing.Size(268, 22);
            this.label75.TabIndex = 61;
            this.label75.Text = "Transaction Archive";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Lavender;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(300, 11);
            this.label40.Name = "label40";
            this.label40.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label40.Size = new System.Drawing.Size(268, 22);
            this.label40.TabIndex = 61;
            this.label40.Text = "Network Services";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPPLocationName
            // 
            this.tbPPLocationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Just under cbxPPLocNameSet, whose 22-pixel bar at y=68 ends at 90, leaving a 6-pixel
            // gap.
            this.tbPPLocationName.Location = new System.Drawing.Point(13, 96);
            this.tbPPLocationName.Name = "tbPPLocationName";
            this.tbPPLocationName.Size = new System.Drawing.Size(265, 30);
            // Tab order on this page: cbPPVolBuzz (33), this box (39), cbxPPLocNameSet (62), then
            // the boxes at 63 in Controls.Add order (the barcode, touch and communications
            // diagnostics, Screen Capture and Network Services), with the disabled cbxPPTXArchive
            // and the hidden cbPPLogDays skipped.
            this.tbPPLocationName.TabIndex = 39;
            // 
            // lPPL21
            // 
            this.lPPL21.AutoSize = true;
            this.lPPL21.BackColor = System.Drawing.Color.White;
            // A 12-point font of another family, like cbPPIDLength's, unlike lPPL22 on the same
            // row.
            this.lPPL21.Font = new System.Drawing.Font("Ubuntu Mono", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL21.ForeColor = System.Drawing.Color.Black;
            this.lPPL21.Location = new System.Drawing.Point(470, 341);
            this.lPPL21.Name = "lPPL21";
            this.lPPL21.Size = new System.Drawing.Size(60, 25);
            this.lPPL21.TabIndex = 32;
            this.lPPL21.Text = "days";
            this.lPPL21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lPPL21.Visible = false;
            // 
            // cbPPLogDays
            // 
            this.cbPPLogDays.BackColor = System.Drawing.Color.White;
            this.cbPPLogDays.DropDownHeight = 200;
            this.cbPPLogDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPPLogDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPPLogDays.FormattingEnabled = true;
            this.cbPPLogDays.IntegralHeight = false;
            // Between its captions on the y=338 to 343 row: lPPL22 at x=300 and lPPL21 at x=470.
            this.cbPPLogDays.Location = new System.Drawing.Point(414, 338);
            this.cbPPLogDays.Name = "cbPPLogDays";
            this.cbPPLogDays.Size = new System.Drawing.Size(50, 33);
            this.cbPPLogDays.TabIndex = 33;
            this.cbPPLogDays.Visible = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.White;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Location = new System.Drawing.Point(392, 282);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(85, 25);
            this.label85.TabIndex = 32;
            this.label85.Text = "Barcode";
            // AutoSize fits the label to its text, so the MiddleRight alignment has no visible
            // effect.
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.White;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Location = new System.Drawing.Point(361, 257);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(136, 25);
            this.label83.TabIndex = 32;
            this.label83.Text = "Touch Screen";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.White;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Location = new System.Drawing.Point(302, 229);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(222, 25);
            this.label82.TabIndex = 32;
            this.label82.Text = "Internal communications";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPPL22
            // 
            this.lPPL22.AutoSize = true;
            this.lPPL22.BackColor = System.Drawing.Color.White;
            this.lPPL22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL22.ForeColor = System.Drawing.Color.Black;
            // Caption on the left of the hidden days row.
            this.lPPL22.Location = new System.Drawing.Point(300, 343);
            this.lPPL22.Name = "lPPL22";
            this.lPPL22.Size = new System.Drawing.Size(142, 25);
            this.lPPL22.TabIndex = 32;
            this.lPPL22.Text = "Retain Logs for";
            this.lPPL22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lPPL22.Visible = false;
            // 
            // tpPPDewPoint
            // 
            this.tpPPDewPoint.BackColor = System.Drawing.Color.White;
            // rbPPTempF and rbPPTempC are the only rb buttons added straight to this page, so they
            // form one exclusive pair: checking one clears the other.
            this.tpPPDewPoint.Controls.Add(this.nudPPRH);
            this.tpPPDewPoint.Controls.Add(this.nudPPTemp);
            this.tpPPDewPoint.Controls.Add(this.rbPPTempF);
            this.tpPPDewPoint.Controls.Add(this.cbxPPDewPoint);
            this.tpPPDewPoint.Controls.Add(this.lPPL15);
            this.tpPPDewPoint.Controls.Add(this.rbPPTempC);
            this.tpPPDewPoint.Controls.Add(this.label14);
            this.tpPPDewPoint.Controls.Add(this.label10);
            this.tpPPDewPoint.Controls.Add(this.label12);
            this.tpPPDewPoint.Controls.Add(this.label6);
            this.tpPPDewPoint.Controls.Add(this.lPPDewPoint);
            this.tpPPDewPoint.Controls.Add(this.cbPPTempFreq);
            this.tpPPDewPoint.Controls.Add(this.label15);
            this.tpPPDewPoint.Controls.Add(this.lPPL11);
            // Top to bottom: the temperature unit pair at y=41, the Check Frequency heading at 75
            // with its row at 107, the Dew Point Trigger heading at 145, the auto-adjust box at
            // 184, and the Temp and RH row at 210.
            this.tpPPDewPoint.Location = new System.Drawing.Point(4, 32);
            this.tpPPDewPoint.Margin = new System.Windows.Forms.Padding(0);
            this.tpPPDewPoint.Name = "tpPPDewPoint";
            this.tpPPDewPoint.Size = new System.Drawing.Size(862, 677);
            this.tpPPDewPoint.TabIndex = 3;
            this.tpPPDewPoint.Text = "Dew Point";
            // 
            // nudPPRH
            // 
            this.nudPPRH.Location = new System.Drawing.Point(207, 210);
            this.nudPPRH.Name = "nudPPRH";
            this.nudPPRH.Size = new System.Drawing.Size(50, 30);
            // Among the controls set here, Tab goes from the rb pair (38) to cbxPPDewPoint (59),
            // then to nudPPRH before nudPPTemp, both 60 and ordered by Controls.Add.
            this.nudPPRH.TabIndex = 60;
            // Both boxes share dewPoint_ValueChanged. ValueChanged also fires when code sets
            // Value, so setting the two in turn runs the handler once with only the first changed,
            // then again with both.
            this.nudPPRH.ValueChanged += new System.EventHandler(this.dewPoint_ValueChanged);
            // 
            // nudPPTemp
            // 
            this.nudPPTemp.Location = new System.Drawing.Point(85, 210);
            this.nudPPTemp.Name = "nudPPTemp";
            this.nudPPTemp.Size = new System.Drawing.Size(50, 30);
            this.nudPPTemp.TabIndex = 60;
            this.nudPPTemp.ValueChanged += new System.EventHandler(this.dewPoint_ValueChanged);
            // 
            // rbPPTempF
            // 
            this.rbPPTempF.AutoSize = true;
            this.rbPPTempF.Location = new System.Drawing.Point(100, 41);
            this.rbPPTempF.Name = "rbPPTempF";
            this.rbPPTempF.Size = new System.Drawing.Size(119, 29);
            this.rbPPTempF.TabIndex = 38;
            this.rbPPTempF.TabStop = true;
            this.rbPPTempF.Text = "Farenheit";
            this.rbPPTempF.UseVisualStyleBackColor = true;
            // Both buttons share rbPPTempFC_Click; Click fires on user clicks but not when code
            // sets their state.
            this.rbPPTempF.Click += new System.EventHandler(this.rbPPTempFC_Click);
            // 
            // cbxPPDewPoint
            // 
            this.cbxPPDewPoint.AutoSize = true;
            // Under the label10 heading at (10,145).
            this.cbxPPDewPoint.Location = new System.Drawing.Point(13, 184);
            this.cbxPPDewPoint.Name = "cbxPPDewPoint";
            this.cbxPPDewPoint.Size = new System.Drawing.Size(387, 29);
            this.cbxPPDewPoint.TabIndex = 59;
            this.cbxPPDewPoint.Text = "Auto Adjust Foot High Limit at Dew Point";
            this.cbxPPDewPoint.UseVisualStyleBackColor = true;
            // 
            // lPPL15
            // 
            this.lPPL15.AutoSize = true;
            this.lPPL15.BackColor = System.Drawing.Color.White;
            this.lPPL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPPL15.ForeColor = System.Drawing.Color.Black;
            // Unit caption at (203,107) on the Check Frequency row under label12.
            this.lPPL15.Location = new System.Drawing.Point(203, 107);
            this.lPPL15.Name = "lPPL15";
            this.lPPL15.Size = new System.Drawing.Size(80, 25);
            this.lPPL15.TabIndex = 32;
            this.lPPL15.Text = "minutes";
            this.lPPL15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rbPPTempC
            // 
            this.rbPPTempC.AutoSize = true;
            // rbPPTempC at x=19 and rbPPTempF at x=100 share row y=41.
            this.rbPPTempC.Location = new System.Drawing.Point(19, 41);
            this.rbPPTempC.Name = "rbPPTempC";
            this.rbPPTempC.Size = new System.Drawing.Size(102, 29);
            this.rbPPTempC.TabIndex = 38;
            this.rbPPTempC.TabStop = true;
            this.rbPPTempC.Text = "Celsius";
            this.rbPPTempC.UseVisualStyleBackColor = true;
            this.rbPPTempC.Click += new System.EventHandler(this.rbPPTempFC_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            // Caption for nudPPTemp at (85,210).
            this.label14.Location = new System.Drawing.Point(40, 213);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 25);
            this.label14.TabIndex = 32;
            this.label14.Text = "Temp";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Lavender;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            // Heads cbxPPDewPoint at (13,184) and the Temp and RH row at y=210.
            this.label10.Location = new System.Drawing.Point(10, 145);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label10.Size = new System.Drawing.Size(268, 22);
            this.label10.TabIndex = 32;
            this.label10.Text = "Dew Point Trigger";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Lavender;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            // Heads the frequency row at y=107.
            this.label12.Location = new System.Drawing.Point(10, 75);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label12.Size = new System.Drawing.Size(268, 22);
            this.label12.TabIndex = 32;
            this.label12.Text = "Check Frequency";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Lavender;
            // The same Lavender heading style as label10 and label12 on this page, with the font
            // and text colour set one by one.
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
        }
    }
}
