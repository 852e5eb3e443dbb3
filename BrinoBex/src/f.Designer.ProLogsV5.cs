/*
 * Lays out the log viewer and the V5 screens of form f. It sets size, position, docking,
 * anchoring, fonts and text on controls that already exist, nests them by adding children to their
 * containers, and attaches click and mouse-enter handlers that are methods of f. Control only
 * flows from this method into property setters and Controls.Add calls; nothing is read back or
 * returned. Each control it touches must be constructed before the method runs, or the first
 * property access on it throws NullReferenceException. Handlers are attached with +=, so the
 * method should run once per form instance, or each handler would fire twice per event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrinoBex    {
    public partial class f:Form {

        /// <summary>
        /// Works in this order: the log table and its copy/status strip, the six log tabs and their
        /// grids, the log fetch and cancel buttons with their backdrop labels, then the V5 tab
        /// control with its Status, Preferences, User List and Transactions pages. Property order
        /// within one control mostly does not matter. A control's position in its parent's Controls
        /// collection sets its z-order, though, so the Add order below decides which overlapping
        /// control is painted on top.
        /// </summary>
        private void InitializeComponentProLogsV5() { 
            // The three row styles give one percent row followed by two fixed rows. The table
            // gives the fixed rows their pixel heights first and hands the rest to the percent
            // row. With the 736-pixel height set below, 736 − 28 − 20 leaves 688 pixels for the
            // first row. RowStyles are matched to rows by index, so inserting a style ahead of
            // these would shift which row gets which height.
            tlpPLogs.RowStyles.Add( new RowStyle( SizeType.Percent,100)); 
            // This 28-pixel row has the same height as panel7 and its status label below.
            tlpPLogs.RowStyles.Add( new RowStyle( SizeType.Absolute,28)); 
            tlpPLogs.RowStyles.Add( new RowStyle( SizeType.Absolute,20)); 
            // TabIndex only orders keyboard focus among the table's siblings and has no effect on
            // layout.
            tlpPLogs.Size=new Size(864,736); tlpPLogs.TabIndex=4;
            // The copy button is added before the status label, so it sits in front of the label
            // in z-order. The label is 794 pixels wide and the button starts at x 799, so they do
            // not overlap at these sizes. If the label is widened, the button still paints over
            // it.
            panel7.Controls.Add(btnPLCopy); panel7.Controls.Add(lPLStatus); 
            // Dock Fill lets the parent size the panel, so the Location and Size given here are
            // only starting values that layout replaces. Margin 0 removes the gap a table cell
            // would otherwise leave around it.
            panel7.Dock=DockStyle.Fill;panel7.Location=new Point(0,708);panel7.Margin=new Padding(0);panel7.Name="panel7";panel7.Size=new Size(864,28);panel7.TabIndex=6;
            // Anchoring to bottom and right keeps the button's distance to those edges fixed when
            // panel7 resizes. At 864 wide the button covers x 799 to 863, leaving one pixel on the
            // right. TabStop false takes it out of Tab navigation, so its TabIndex has no effect.
            // Click goes to btnPLCopy_Click.
            btnPLCopy.Anchor=(AnchorStyles.Bottom | AnchorStyles.Right);btnPLCopy.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLCopy.Location=new Point(799,0);btnPLCopy.Name="btnPLCopy";btnPLCopy.Size=new Size(64,27);btnPLCopy.TabIndex=3;btnPLCopy.TabStop=false;btnPLCopy.Text="Copy";btnPLCopy.UseVisualStyleBackColor=true;btnPLCopy.Click+= new EventHandler(btnPLCopy_Click);            
            // Anchored on all four sides, the label stretches with the panel and keeps a 70-pixel
            // gap on the right (864 − 794) where the copy button sits. MiddleLeft keeps one line
            // of status text vertically centred in the 28-pixel strip.
            lPLStatus.Anchor=( ( ( AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);lPLStatus.BackColor=Color.GhostWhite;lPLStatus.ForeColor=Color.Black;lPLStatus.Location=new Point(0,0);lPLStatus.Margin=new Padding(0);lPLStatus.Name="lPLStatus";lPLStatus.Size=new Size(794,28);lPLStatus.TabIndex=2;lPLStatus.TextAlign=ContentAlignment.MiddleLeft;
            // Adding a TabPage to a TabControl's Controls puts it in TabPages, and header order
            // follows that collection, not the pages' TabIndex values. The headers therefore read
            // Barcode Log, HID Log, System, Xi Log, V5, Network. SelectedIndex 0 below opens
            // Barcode Log, even though tpPLSys has TabIndex 0.
            tabsPL.Controls.Add(tpPLBC);tabsPL.Controls.Add(tpPLHID);tabsPL.Controls.Add(tpPLSys);tabsPL.Controls.Add(tpPLXi);tabsPL.Controls.Add(tpPLV5);tabsPL.Controls.Add(tpPLNet); 
            // Fixed size mode makes every header exactly ItemSize, 100 by 28 pixels, whatever its
            // text, so long captions are clipped rather than widening the tab. The page area
            // starts below the header strip, which is why each page below sits at (4, 32) and is
            // 856 by 672: 864 − 8 across and 708 − 36 down.
            tabsPL.Dock=DockStyle.Fill;tabsPL.ItemSize=new Size(100,28);tabsPL.Location=new Point(0,0);tabsPL.Margin=new Padding(0);tabsPL.Name="tabsPL";tabsPL.Padding=new Point(0,0);tabsPL.SelectedIndex=0;tabsPL.Size=new Size(864,708);tabsPL.SizeMode=TabSizeMode.Fixed;tabsPL.TabIndex=7;
            // With Margin 0 and no padding on this page, its grid fills the whole page, so grid
            // and page share the same 856 by 672 size.
            tpPLBC.Controls.Add(dgPLBC);tpPLBC.Location=new Point(4,32);tpPLBC.Margin=new Padding(0);tpPLBC.Name="tpPLBC";tpPLBC.Size=new Size(856,672);tpPLBC.TabIndex=1;tpPLBC.Text="Barcode Log";tpPLBC.UseVisualStyleBackColor=true;
            // Dock Fill makes the grid follow the page size, so the Size given is only its
            // starting value. AutoSize header height lets column headers grow to fit larger or
            // wrapped header text.
            dgPLBC.BackgroundColor=Color.GhostWhite;dgPLBC.BorderStyle=BorderStyle.None;dgPLBC.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;dgPLBC.Dock=DockStyle.Fill;dgPLBC.Location=new Point(0,0);dgPLBC.Margin=new Padding(0);dgPLBC.Name="dgPLBC";dgPLBC.Size=new Size(856,672);dgPLBC.TabIndex=1;
            // These three handlers are shared with dgPLSys and dgPLCom. A handler that needs to
            // know which log grid raised the event has to look at sender, since the same method
            // runs for all three.
            dgPLBC.CellClick+= new DataGridViewCellEventHandler(dgPL_CellClick);dgPLBC.ColumnHeaderMouseClick+= new DataGridViewCellMouseEventHandler(dgPL_ColumnHeaderMouseClick);dgPLBC.MouseEnter+=new EventHandler(dg_MouseEnter);
            
            // Padding 3 insets the page's content, so the docked HID grid below ends up at (3, 3)
            // and 850 by 666, six pixels smaller each way than the page.
            tpPLHID.Controls.Add(dgPLHID);tpPLHID.Location=new Point(4,32);tpPLHID.Name="tpPLHID";tpPLHID.Padding=new Padding(3);tpPLHID.Size=new Size(856,672);tpPLHID.TabIndex=3;tpPLHID.Text="HID Log";tpPLHID.UseVisualStyleBackColor=true;
            // Unlike the Barcode, System and Xi grids, this grid gets no CellClick, header-click
            // or MouseEnter handler in this method.
            dgPLHID.BackgroundColor=Color.GhostWhite;dgPLHID.BorderStyle=BorderStyle.None;dgPLHID.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;dgPLHID.Dock=DockStyle.Fill;dgPLHID.Location=new Point(3,3);dgPLHID.Margin=new Padding(0);dgPLHID.Name="dgPLHID";dgPLHID.Size=new Size(850,666);dgPLHID.TabIndex=2;
            
            // tpPLSys has TabIndex 0 but is the third page added, so it shows as the third header;
            // the Add order in tabsPL above sets the header sequence.
            tpPLSys.Controls.Add(dgPLSys);tpPLSys.Location=new Point(4,32);tpPLSys.Margin=new Padding(0);tpPLSys.Name="tpPLSys";tpPLSys.Size=new Size(856,672);tpPLSys.TabIndex=0;tpPLSys.Text="System";tpPLSys.UseVisualStyleBackColor=true;
            // Same setup as the barcode grid: GhostWhite background, no border, docked to fill its
            // unpadded page.
            dgPLSys.BackgroundColor=Color.GhostWhite;dgPLSys.BorderStyle=BorderStyle.None;dgPLSys.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;dgPLSys.Dock=DockStyle.Fill;dgPLSys.Location=new Point(0,0);dgPLSys.Margin=new Padding(0);dgPLSys.Name="dgPLSys";dgPLSys.Size=new Size(856,672);dgPLSys.TabIndex=1;
            // Wires the same three shared handlers as dgPLBC, so clicks and header clicks here run
            // the same code.
            dgPLSys.CellClick+= new DataGridViewCellEventHandler(dgPL_CellClick);dgPLSys.ColumnHeaderMouseClick+= new DataGridViewCellMouseEventHandler(dgPL_ColumnHeaderMouseClick);dgPLSys.MouseEnter+=new EventHandler(dg_MouseEnter);
            
            // The Xi Log page hosts the grid named dgPLCom, so code that fills this view has to
            // target dgPLCom.
            tpPLXi.Controls.Add(dgPLCom);tpPLXi.Location=new Point(4,32);tpPLXi.Margin=new Padding(0);tpPLXi.Name="tpPLXi";tpPLXi.Size=new Size(856,672);tpPLXi.TabIndex=2;tpPLXi.Text="Xi Log";tpPLXi.UseVisualStyleBackColor=true;
            dgPLCom.BackgroundColor=Color.GhostWhite;dgPLCom.BorderStyle=BorderStyle.None;dgPLCom.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;dgPLCom.Dock=DockStyle.Fill;dgPLCom.Location=new Point(0,0);dgPLCom.Margin=new Padding(0);dgPLCom.Name="dgPLCom";dgPLCom.Size=new Size(856,672);dgPLCom.TabIndex=1;
            // Same shared handlers as the barcode and system grids.
            dgPLCom.CellClick+= new DataGridViewCellEventHandler(dgPL_CellClick);dgPLCom.ColumnHeaderMouseClick+= new DataGridViewCellMouseEventHandler(dgPL_ColumnHeaderMouseClick);dgPLCom.MouseEnter+=new EventHandler(dg_MouseEnter);
            
            // Padded like the HID page, so its grid is inset three pixels on every side.
            tpPLV5.Controls.Add(dgPLV5);tpPLV5.Location=new Point(4,32);tpPLV5.Name="tpPLV5";tpPLV5.Padding=new Padding(3);tpPLV5.Size=new Size(856,672);tpPLV5.TabIndex=4;tpPLV5.Text="V5";tpPLV5.UseVisualStyleBackColor=true;
            // No event handlers are attached to this grid here.
            dgPLV5.BackgroundColor=Color.GhostWhite;dgPLV5.BorderStyle=BorderStyle.None;dgPLV5.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;dgPLV5.Dock=DockStyle.Fill;dgPLV5.Location=new Point(3,3);dgPLV5.Margin=new Padding(0);dgPLV5.Name="dgPLV5";dgPLV5.Size=new Size(850,666);dgPLV5.TabIndex=2;
            
            // Last page added, so it is the rightmost header of tabsPL.
            tpPLNet.Controls.Add(dgPLNet);tpPLNet.Location=new Point(4,32);tpPLNet.Name="tpPLNet";tpPLNet.Padding=new Padding(3);tpPLNet.Size=new Size(856,672);tpPLNet.TabIndex=5;tpPLNet.Text="Network";tpPLNet.UseVisualStyleBackColor=true;
            // The network grid gets its own CellClick handler, dgPLNet_CellClick, instead of the
            // shared dgPL_CellClick, and no header-click or MouseEnter handler.
            dgPLNet.BackgroundColor=Color.GhostWhite;dgPLNet.BorderStyle=BorderStyle.None;dgPLNet.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;dgPLNet.Dock=DockStyle.Fill;dgPLNet.Location=new Point(3,3);dgPLNet.Margin=new Padding(0);dgPLNet.Name="dgPLNet";dgPLNet.Size=new Size(850,666);dgPLNet.TabIndex=3;dgPLNet.CellClick+= new DataGridViewCellEventHandler(dgPLNet_CellClick);
            
            // The fetch buttons below are all 220 by 27 at x 10. Their y positions, not the order
            // of these statements, set the visual order: HID 42, Barcode Com 77, System 112, Xi
            // Com 227, V5 Emulator 262, Watch Dog 297. Each has TabStop false, so the shared
            // TabIndex 3 never decides a focus order.
            btnPLGetHID.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLGetHID.Location=new Point(10,42);btnPLGetHID.Name="btnPLGetHID";btnPLGetHID.Size=new Size(220,27);btnPLGetHID.TabIndex=3;btnPLGetHID.TabStop=false;btnPLGetHID.Text="HID Logs";btnPLGetHID.UseVisualStyleBackColor=true;btnPLGetHID.Click+= new EventHandler(btnPLGetHID_Click);
            // At y 297 and 27 high, this button ends at y 324, the bottom edge of the Factory
            // backdrop label set below (192 + 132).
            btnPLGetWD.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLGetWD.Location=new Point(10,297);btnPLGetWD.Name="btnPLGetWD";btnPLGetWD.Size=new Size(220,27);btnPLGetWD.TabIndex=3;btnPLGetWD.TabStop=false;btnPLGetWD.Text="Watch Dog";btnPLGetWD.UseVisualStyleBackColor=true;btnPLGetWD.Click+= new EventHandler(btnPLGetWD_Click);
            btnPLGetV5Log.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLGetV5Log.Location=new Point(10,262);btnPLGetV5Log.Name="btnPLGetV5Log";btnPLGetV5Log.Size=new Size(220,27);btnPLGetV5Log.TabIndex=3;btnPLGetV5Log.TabStop=false;btnPLGetV5Log.Text="V5 Emulator Log";btnPLGetV5Log.UseVisualStyleBackColor=true;btnPLGetV5Log.Click+= new EventHandler(btnPLGetV5Log_Click);
            btnPLGetComBC.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLGetComBC.Location=new Point(10,77);btnPLGetComBC.Name="btnPLGetComBC";btnPLGetComBC.Size=new Size(220,27);btnPLGetComBC.TabIndex=3;btnPLGetComBC.TabStop=false;btnPLGetComBC.Text="Barcode Com Logs";btnPLGetComBC.UseVisualStyleBackColor=true;btnPLGetComBC.Click+= new EventHandler(btnPLGetComBC_Click);
            // Anchored bottom-left, so it keeps its distance to the bottom of its parent as that
            // resizes. It starts hidden and can only be clicked once Visible is set to true. Its
            // Click goes to btnCancel_Click, the same handler used by the Status and User List
            // cancel buttons.
            btnPLCancel.Anchor=(AnchorStyles.Bottom | AnchorStyles.Left);btnPLCancel.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLCancel.Location=new Point(13,694);btnPLCancel.Name="btnPLCancel";btnPLCancel.Size=new Size(220,40);btnPLCancel.TabIndex=3;btnPLCancel.TabStop=false;btnPLCancel.Text="Cancel";btnPLCancel.UseVisualStyleBackColor=true;btnPLCancel.Visible=false;btnPLCancel.Click+= new EventHandler(btnCancel_Click);
            btnPLGetComXi.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLGetComXi.Location=new Point(10,227);btnPLGetComXi.Name="btnPLGetComXi";btnPLGetComXi.Size=new Size(220,27);btnPLGetComXi.TabIndex=3;btnPLGetComXi.TabStop=false;btnPLGetComXi.Text="Xi Com Logs";btnPLGetComXi.UseVisualStyleBackColor=true;btnPLGetComXi.Click+= new EventHandler(btnPLGetComXi_Click);
            // Last button of the Download group: it spans y 112 to 139, inside the Download
            // backdrop, which covers y 10 to 175.
            btnPLGetSys.Font=new Font("Microsoft Sans Serif",9.75F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));btnPLGetSys.Location=new Point(10,112);btnPLGetSys.Name="btnPLGetSys";btnPLGetSys.Size=new Size(220,27);btnPLGetSys.TabIndex=3;btnPLGetSys.TabStop=false;btnPLGetSys.Text="System Logs";btnPLGetSys.UseVisualStyleBackColor=true;btnPLGetSys.Click+= new EventHandler(btnPLGetSys_Click);
            
            // lPLFactory
            lPLFactory.BackColor = Color.Lavender;
            // The Factory label works as a Lavender backdrop box rather than a caption beside a
            // field. It spans x 10 to 230 and y 192 to 324, enclosing the Xi Com, V5 Emulator and
            // Watch Dog buttons.
            lPLFactory.Location = new Point(10,192);
            lPLFactory.Name = "lPLFactory";
            // Top padding of 5 with TopCenter alignment puts the caption just inside the box's top
            // edge. The first enclosed button, Xi Com at y 227, leaves 35 pixels (227 − 192) for
            // it.
            lPLFactory.Padding = new Padding(0, 5, 0, 0);
            lPLFactory.Size = new Size(220, 132);
            lPLFactory.TabIndex = 5;
            lPLFactory.Text = "Factory";
            lPLFactory.TextAlign = ContentAlignment.TopCenter;
            // lPL1
            lPL1.BackColor = Color.Lavender;
            // Download backdrop: 220 by 165 from (10, 10), covering y 10 to 175 and enclosing the
            // HID, Barcode Com and System buttons at y 42, 77 and 112.
            lPL1.Location = new Point(10, 10);
            lPL1.Name = "lPL1";
            lPL1.Padding = new Padding(0, 5, 0, 0);
            lPL1.Size = new Size(220, 165);
            lPL1.TabIndex = 5;
            lPL1.Text = "Download";
            lPL1.TextAlign = ContentAlignment.TopCenter;
            // tabsV5
            tabsV5.Controls.Add(tabVS);
            // Pages are added as Status, Preferences, User List, Transactions. Header order
            // follows this Add order, and SelectedIndex 0 below opens Status.
            tabsV5.Controls.Add(tabVP);
            tabsV5.Controls.Add(tabVU);
            tabsV5.Controls.Add(tabVT);
            tabsV5.Dock = DockStyle.Fill;
            // Fixed 150 by 28 headers. With the 1123 by 790 size below, each page sits at (4, 32)
            // and is 1115 by 754 (1123 − 8, 790 − 36).
            tabsV5.ItemSize = new Size(150, 28);
            tabsV5.Location = new Point(0, 0);
            tabsV5.Margin = new Padding(0);
            tabsV5.Name = "tabsV5";
            tabsV5.Padding = new Point(0, 0);
            tabsV5.SelectedIndex = 0;
            // Dock Fill replaces this starting size at layout, and the page sizes follow whatever
            // size the tab control ends up with.
            tabsV5.Size = new Size(1123, 790);
            tabsV5.SizeMode = TabSizeMode.Fixed;
            tabsV5.TabIndex = 4;
            // tabVS
            tabVS.BackColor = Color.GhostWhite;
            // The cancel button and table are added first, then the buttons, then the Lavender
            // labels. Later Adds sit further back in z-order, so each button paints over the label
            // box that encloses it. Adding a label before its button would hide the button behind
            // the label.
            tabVS.Controls.Add(btnVSCancel);
            tabVS.Controls.Add(tlpVS);
            tabVS.Controls.Add(btnVSSearchID);
            tabVS.Controls.Add(btnVSMasterReset);
            tabVS.Controls.Add(btnVSSetTime);
            tabVS.Controls.Add(btnVSStatusGet);
            tabVS.Controls.Add(label45);
            tabVS.Controls.Add(label3);
            tabVS.Controls.Add(label1);
            tabVS.Controls.Add(label46);
            tabVS.Location = new Point(4, 32);
            tabVS.Name = "tabVS";
            tabVS.Padding = new Padding(3);
            tabVS.Size = new Size(1115, 754);
            tabVS.TabIndex = 0;
            tabVS.Text = "Status";
            // btnVSCancel
            btnVSCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Hidden cancel button for the Status page. It is anchored bottom-left and wired to
            // the shared btnCancel_Click.
            btnVSCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVSCancel.Location = new Point(10, 711);
            btnVSCancel.Name = "btnVSCancel";
            btnVSCancel.Size = new Size(150, 40);
            btnVSCancel.TabIndex = 54;
            btnVSCancel.Text = "Cancel";
            btnVSCancel.UseVisualStyleBackColor = true;
            btnVSCancel.Visible = false;
            btnVSCancel.Click += new EventHandler(btnCancel_Click);
            // tlpVS
            tlpVS.Anchor = ( ( ( AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            // Anchored on all sides, the table stretches with the page while keeping its offsets.
            // It spans x 177 to 1105 and y 9 to 753 on the 1115 by 754 page, leaving the left 177
            // pixels for the 150-wide button column at x 10.
            tlpVS.ColumnCount = 1;
            tlpVS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // The grid goes in column 0, row 0 and the status panel in row 2. Row 1 is left empty
            // and serves as a 5-pixel gap.
            tlpVS.Controls.Add(dgVS, 0, 0);
            tlpVS.Controls.Add(panel6, 0, 2);
            tlpVS.Location = new Point(177, 9);
            tlpVS.Margin = new Padding(0);
            tlpVS.Name = "tlpVS";
            // RowCount 3 pairs with the three RowStyles added next, which are applied by row
            // index.
            tlpVS.RowCount = 3;
            // With the 744-pixel height below, the fixed rows take 5 + 30 = 35 pixels and the
            // percent row gets 709. That is why dgVS is 709 high and panel6 starts at y 714 (709 +
            // 5).
            tlpVS.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpVS.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpVS.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpVS.Size = new Size(928, 744);
            tlpVS.TabIndex = 51;
            // dgVS
            dgVS.BackgroundColor = Color.White;
            // White background, unlike the GhostWhite log grids and the GhostWhite page around it.
            // No handlers are attached to this grid here.
            dgVS.BorderStyle = BorderStyle.None;
            dgVS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVS.Dock = DockStyle.Fill;
            dgVS.Location = new Point(0, 0);
            dgVS.Margin = new Padding(0);
            dgVS.Name = "dgVS";
            dgVS.Size = new Size(928, 709);
            dgVS.TabIndex = 10;
            // panel6
            panel6.Controls.Add(btnVSClearStatus);
            // Clear and Copy are added before the status label, so both stay above it in z-order
            // if the label ever grows into them.
            panel6.Controls.Add(btnVSCopyStatus);
            panel6.Controls.Add(lVSStatus);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(0, 714);
            panel6.Margin = new Padding(0);
            panel6.Name = "panel6";
            panel6.Size = new Size(928, 30);
            panel6.TabIndex = 11;
            // btnVSClearStatus
            btnVSClearStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Bottom-right anchoring pins both buttons to the right end of the 30-pixel strip.
            // Clear spans x 856 to 920 and Copy x 786 to 850 within the 928-pixel panel.
            btnVSClearStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVSClearStatus.Location = new Point(856, 1);
            btnVSClearStatus.Name = "btnVSClearStatus";
            btnVSClearStatus.Size = new Size(64, 27);
            btnVSClearStatus.TabIndex = 43;
            btnVSClearStatus.TabStop = false;
            btnVSClearStatus.Text = "Clear";
            btnVSClearStatus.UseVisualStyleBackColor = true;
            btnVSClearStatus.Click += new EventHandler(btnVSClearStatus_Click);
            // btnVSCopyStatus
            btnVSCopyStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVSCopyStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVSCopyStatus.Location = new Point(786, 1);
            btnVSCopyStatus.Name = "btnVSCopyStatus";
            btnVSCopyStatus.Size = new Size(64, 27);
            btnVSCopyStatus.TabIndex = 43;
            btnVSCopyStatus.TabStop = false;
            btnVSCopyStatus.Text = "Copy";
            btnVSCopyStatus.UseVisualStyleBackColor = true;
            btnVSCopyStatus.Click += new EventHandler(btnVSCopyStatus_Click);
            // lVSStatus
            lVSStatus.Anchor = ( ( ( AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            // Stretches on all four sides. At 782 wide it stops four pixels short of the Copy
            // button at x 786.
            lVSStatus.Location = new Point(0, 0);
            lVSStatus.Margin = new Padding(0);
            lVSStatus.Name = "lVSStatus";
            lVSStatus.Size = new Size(782, 31);
            lVSStatus.TabIndex = 11;
            lVSStatus.TextAlign = ContentAlignment.MiddleLeft;
            // btnVSSearchID
            btnVSSearchID.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // This button and its "Search Device ID" backdrop label further down both start
            // hidden, so that section shows only when both are made visible. Click goes to
            // btnVSSearch_Click.
            btnVSSearchID.Location = new Point(10, 227);
            btnVSSearchID.Name = "btnVSSearchID";
            btnVSSearchID.Size = new Size(150, 27);
            btnVSSearchID.TabIndex = 48;
            btnVSSearchID.TabStop = false;
            btnVSSearchID.Text = "Search";
            btnVSSearchID.UseVisualStyleBackColor = true;
            btnVSSearchID.Visible = false;
            btnVSSearchID.Click += new EventHandler(btnVSSearch_Click);
            // btnVSMasterReset
            btnVSMasterReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Each 55-high Lavender label in this sidebar has a 27-high button in its lower half.
            // The label at y 136 ends at 191, and this button at y 164 ends there too (164 + 27).
            // The same holds for Status 10/38, Time 73/101 and Search 199/227.
            btnVSMasterReset.Location = new Point(10, 164);
            btnVSMasterReset.Name = "btnVSMasterReset";
            btnVSMasterReset.Size = new Size(150, 27);
            btnVSMasterReset.TabIndex = 48;
            btnVSMasterReset.TabStop = false;
            btnVSMasterReset.Text = "Reset";
            btnVSMasterReset.UseVisualStyleBackColor = true;
            btnVSMasterReset.Click += new EventHandler(btnVSMasterReset_Click);
            // btnVSSetTime
            btnVSSetTime.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVSSetTime.Location = new Point(10, 101);
            btnVSSetTime.Name = "btnVSSetTime";
            btnVSSetTime.Size = new Size(150, 27);
            btnVSSetTime.TabIndex = 48;
            btnVSSetTime.TabStop = false;
            btnVSSetTime.Text = "Set Time";
            btnVSSetTime.UseVisualStyleBackColor = true;
            btnVSSetTime.Click += new EventHandler(btnVSSetTime_Click);
            // btnVSStatusGet
            btnVSStatusGet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVSStatusGet.Location = new Point(10, 38);
            btnVSStatusGet.Name = "btnVSStatusGet";
            btnVSStatusGet.Size = new Size(150, 27);
            btnVSStatusGet.TabIndex = 49;
            btnVSStatusGet.TabStop = false;
            btnVSStatusGet.Text = "Get Status";
            btnVSStatusGet.UseVisualStyleBackColor = true;
            btnVSStatusGet.Click += new EventHandler(btnVSStatusGet_Click);
            // label45
            label45.BackColor = Color.Lavender;
            // Caption box for Get Status: it covers y 10 to 65, and the button fills its bottom 27
            // pixels (38 to 65).
            label45.Location = new Point(10, 10);
            label45.Name = "label45";
            label45.Padding = new Padding(0, 5, 0, 0);
            label45.Size = new Size(150, 55);
            label45.TabIndex = 52;
            label45.Text = "V5 Status";
            label45.TextAlign = ContentAlignment.TopCenter;
            // label3
            label3.BackColor = Color.Lavender;
            label3.ImageAlign = ContentAlignment.TopCenter;
            label3.Location = new Point(10, 199);
            label3.Name = "label3";
            label3.Padding = new Padding(0, 5, 0, 0);
            label3.Size = new Size(150, 55);
            label3.TabIndex = 53;
            label3.Text = "Search Device ID";
            label3.TextAlign = ContentAlignment.TopCenter;
            // Hidden along with btnVSSearchID, so the box does not show without its button.
            label3.Visible = false;
            // label1
            label1.BackColor = Color.Lavender;
            label1.ImageAlign = ContentAlignment.TopCenter;
            label1.Location = new Point(10, 136);
            label1.Name = "label1";
            label1.Padding = new Padding(0, 5, 0, 0);
            label1.Size = new Size(150, 55);
            label1.TabIndex = 53;
            label1.Text = "Master Reset";
            label1.TextAlign = ContentAlignment.TopCenter;
            // label46
            label46.BackColor = Color.Lavender;
            label46.ImageAlign = ContentAlignment.TopCenter;
            label46.Location = new Point(10, 73);
            label46.Name = "label46";
            label46.Padding = new Padding(0, 5, 0, 0);
            label46.Size = new Size(150, 55);
            label46.TabIndex = 53;
            label46.Text = "Time";
            label46.TextAlign = ContentAlignment.TopCenter;
            // tabVP
            tabVP.BackColor = Color.GhostWhite;
            // The grid, status label, mode panel and four buttons are added before lVP1, so the
            // buttons paint above the Lavender "V5 Preferences" box that encloses three of them.
            tabVP.Controls.Add(dgVP);
            tabVP.Controls.Add(lVPStatus);
            tabVP.Controls.Add(panel2);
            tabVP.Controls.Add(btnVPCompare);
            tabVP.Controls.Add(btnVPPrefSet);
            tabVP.Controls.Add(btnVGet);
            tabVP.Controls.Add(btnVPFactory);
            tabVP.Controls.Add(lVP1);
            tabVP.Controls.Add(cbVPRelay);
            tabVP.Controls.Add(lVP7);
            tabVP.Controls.Add(cbxVPPin);
            tabVP.Controls.Add(lVP6);
            tabVP.Controls.Add(cbVPPinRetry);
            tabVP.Controls.Add(cbVPDisplayLang);
            tabVP.Controls.Add(cbVPDefTest);
            tabVP.Controls.Add(lVP8);
            tabVP.Controls.Add(cbVPIDStart);
            tabVP.Controls.Add(lVP5);
            tabVP.Controls.Add(cbVPIDLength);
            tabVP.Controls.Add(lVP4);
            tabVP.Controls.Add(lVP3);
            tabVP.Location = new Point(4, 32);
            tabVP.Name = "tabVP";
            tabVP.Padding = new Padding(3);
            tabVP.Size = new Size(1115, 754);
            tabVP.TabIndex = 1;
            tabVP.Text = "Preferences";
            // dgVP
            dgVP.Anchor = ( ( ( AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            // Anchored on all sides rather than docked, so the grid keeps its offsets from the
            // page edges as the page resizes. At (204, 237) and 908 by 500 it ends at x 1112 and y
            // 737, 3 pixels from the right and 17 from the bottom of the 1115 by 754 page.
            dgVP.BackgroundColor = Color.White;
            dgVP.BorderStyle = BorderStyle.None;
            dgVP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVP.Location = new Point(204, 237);
            dgVP.Margin = new Padding(0);
            dgVP.Name = "dgVP";
   
            dgVP.Size = new Size(908, 500);
            dgVP.TabIndex = 10;
            // Only MouseEnter is wired on this grid; it gets no cell or header click handlers.
            dgVP.MouseEnter+=new EventHandler(dg_MouseEnter);
            // lVPStatus
            lVPStatus.Anchor = (  AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            // Anchored top, left and right, the label widens with the page but keeps its height.
            // It sits just above dgVP: 212 + 25 = 237, the grid's top.
            lVPStatus.Location = new Point(201, 212);
            lVPStatus.Margin = new Padding(0);
            lVPStatus.Name = "lVPStatus";
            lVPStatus.Size = new Size(1023, 25);
            lVPStatus.TabIndex = 11;
            lVPStatus.TextAlign = ContentAlignment.MiddleLeft;
            // panel2
            panel2.BackColor = Color.White;
            // Both mode radio buttons sit in panel2, which makes them one exclusive group,
            // separate from any other radio buttons on the page. Neither is set Checked here, so
            // both start unchecked.
            panel2.Controls.Add(rbVPModeTC);
            panel2.Controls.Add(rbVPModeESD);
            panel2.Controls.Add(lVP2);
            panel2.Location = new Point(12, 200);
            panel2.Name = "panel2";
            panel2.Size = new Size(170, 103);
            panel2.TabIndex = 49;
            // rbVPModeTC
            rbVPModeTC.AutoSize = true;
            // AutoSize true resizes the radio button to fit its text, so the Size given here may
            // be replaced.
            rbVPModeTC.Location = new Point(32, 68);
            rbVPModeTC.Name = "rbVPModeTC";
            rbVPModeTC.Size = new Size(136, 29);
            rbVPModeTC.TabIndex = 45;
            // TabStop true lets Tab reach this radio button; inside the group, the arrow keys move
            // the selection.
            rbVPModeTC.TabStop = true;
            rbVPModeTC.Text = "Time Clock";
            rbVPModeTC.UseVisualStyleBackColor = true;
            // rbVPModeESD
            rbVPModeESD.AutoSize = true;
            rbVPModeESD.Location = new Point(32, 40);
            rbVPModeESD.Name = "rbVPModeESD";
            rbVPModeESD.Size = new Size(122, 29);
            rbVPModeESD.TabIndex = 45;
            rbVPModeESD.TabStop = true;
            rbVPModeESD.Text = "ESD Test";
            rbVPModeESD.UseVisualStyleBackColor = true;
            // lVP2
            lVP2.BackColor = Color.Lavender;
            // Dock Top makes the caption a 25-pixel strip across the top of the 170-wide panel2,
            // with the radio buttons below it at y 40 and 68.
            lVP2.Dock = DockStyle.Top;
            lVP2.Location = new Point(0, 0);
            lVP2.Margin = new Padding(0);
            lVP2.Name = "lVP2";
            lVP2.Padding = new Padding(0, 5, 0, 0);
            lVP2.Size = new Size(170, 25);
            lVP2.TabIndex = 43;
            lVP2.Text = "Operation Mode";
            lVP2.TextAlign = ContentAlignment.TopCenter;
            // btnVPCompare
            btnVPCompare.Location = new Point(12, 119);
            // The preference buttons are 170 by 28 at x 12. Factory (y 48), Get (85) and Compare
            // (119 to 147) fall inside the lVP1 box, which covers y 19 to 148. Set Preferences at
            // y 155 sits below the box.
            btnVPCompare.Name = "btnVPCompare";
            btnVPCompare.Size = new Size(170, 28);
            btnVPCompare.TabIndex = 45;
            btnVPCompare.Text = "Compare with V5";
            btnVPCompare.UseVisualStyleBackColor = true;
            // The handler is btnVCompare_Click; its name does not match the control's name, so
            // search for it by this name.
            btnVPCompare.Click += new EventHandler(btnVCompare_Click);
            // btnVPPrefSet
            btnVPPrefSet.Location = new Point(12, 155);
            btnVPPrefSet.Name = "btnVPPrefSet";
            btnVPPrefSet.Size = new Size(170, 28);
            btnVPPrefSet.TabIndex = 46;
            btnVPPrefSet.Text = "Set Preferences on V5";
            btnVPPrefSet.UseVisualStyleBackColor = true;
            // Likewise wired to btnVPrefSet_Click.
            btnVPPrefSet.Click += new EventHandler(btnVPrefSet_Click);
            // btnVGet
            btnVGet.Location = new Point(12, 85);
            btnVGet.Name = "btnVGet";
            btnVGet.Size = new Size(170, 28);
            btnVGet.TabIndex = 47;
            btnVGet.Text = "Get V5 Settings";
            btnVGet.UseVisualStyleBackColor = true;
            btnVGet.Click += new EventHandler(btnVGet_Click);
            // btnVPFactory
            btnVPFactory.Location = new Point(12, 48);
            btnVPFactory.Name = "btnVPFactory";
            btnVPFactory.Size = new Size(170, 28);
            btnVPFactory.TabIndex = 47;
            btnVPFactory.Text = "Load Factory Defaults";
            btnVPFactory.UseVisualStyleBackColor = true;
            btnVPFactory.Click += new EventHandler(btnVPFactory_Click);
            // lVP1
            lVP1.BackColor = Color.Lavender;
            // Backdrop for the first three preference buttons, covering y 19 to 148.
            lVP1.Location = new Point(12, 19);
            lVP1.Name = "lVP1";
            lVP1.Padding = new Padding(0, 5, 0, 0);
            lVP1.Size = new Size(170, 129);
            lVP1.TabIndex = 48;
            lVP1.Text = "V5 Preferences";
            lVP1.TextAlign = ContentAlignment.TopCenter;
            // cbVPRelay
            cbVPRelay.DropDownHeight = 200;
            // DropDownList allows picking only from the Items list, and no items are added in this
            // method. DropDownHeight 200 with IntegralHeight false gives a 200-pixel list that is
            // not trimmed to a whole number of items.
            cbVPRelay.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVPRelay.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbVPRelay.FormattingEnabled = true;
            cbVPRelay.IntegralHeight = false;
            cbVPRelay.Location = new Point(322, 151);
            cbVPRelay.MaxDropDownItems = 5;
            cbVPRelay.Name = "cbVPRelay";
            cbVPRelay.Size = new Size(50, 33);
            cbVPRelay.TabIndex = 42;
            // lVP7
            lVP7.AutoSize = true;
            // Labels and combos on this page line up by y: Relay Duration at 155 beside its combo
            // at 151, Max PIN Retries 123 beside 119, ID Start and Length 22 beside 17, Default
            // Test 51 beside 47, Display Language 188 beside 184.
            lVP7.BackColor = Color.GhostWhite;
            lVP7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVP7.ForeColor = Color.Black;
            lVP7.Location = new Point(222, 155);
            lVP7.Margin = new Padding(0);
            lVP7.Name = "lVP7";
            lVP7.Size = new Size(139, 25);
            lVP7.TabIndex = 41;
            lVP7.Text = "Relay Duration";
            lVP7.TextAlign = ContentAlignment.TopCenter;
            // cbxVPPin
            cbxVPPin.AutoSize = true;
            // No Checked value is set, so PIN checking starts unchecked. UseVisualStyleBackColor
            // false lets the GhostWhite BackColor show.
            cbxVPPin.BackColor = Color.GhostWhite;
            cbxVPPin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbxVPPin.Location = new Point(322, 85);
            cbxVPPin.Name = "cbxVPPin";
            cbxVPPin.Size = new Size(153, 29);
            cbxVPPin.TabIndex = 40;
            cbxVPPin.Text = "PIN checking";
            cbxVPPin.UseVisualStyleBackColor = false;
            // lVP6
            lVP6.AutoSize = true;
            lVP6.BackColor = Color.GhostWhite;
            lVP6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVP6.ForeColor = Color.Black;
            lVP6.Location = new Point(215, 123);
            lVP6.Name = "lVP6";
            lVP6.Size = new Size(152, 25);
            lVP6.TabIndex = 39;
            lVP6.Text = "Max PIN Retries";
            lVP6.TextAlign = ContentAlignment.TopCenter;
            // cbVPPinRetry
            cbVPPinRetry.DropDownHeight = 200;
            cbVPPinRetry.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVPPinRetry.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbVPPinRetry.FormattingEnabled = true;
            cbVPPinRetry.IntegralHeight = false;
            cbVPPinRetry.Location = new Point(322, 119);
            cbVPPinRetry.Name = "cbVPPinRetry";
            cbVPPinRetry.Size = new Size(50, 33);
            cbVPPinRetry.TabIndex = 38;
            // cbVPDisplayLang
            cbVPDisplayLang.DropDownStyle = ComboBoxStyle.DropDownList;
            // 220 wide, against 50 for the ID Start, Length, PIN retry and relay combos; Default
            // Test below has the same width. No DropDownHeight is set, so the list uses the
            // control's default height.
            cbVPDisplayLang.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbVPDisplayLang.FormattingEnabled = true;
            cbVPDisplayLang.Location = new Point(322, 184);
            cbVPDisplayLang.Margin = new Padding(4);
            cbVPDisplayLang.Name = "cbVPDisplayLang";
            cbVPDisplayLang.Size = new Size(220, 33);
            cbVPDisplayLang.TabIndex = 33;
            // cbVPDefTest
            cbVPDefTest.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVPDefTest.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbVPDefTest.FormattingEnabled = true;
            cbVPDefTest.Location = new Point(322, 47);
            cbVPDefTest.Margin = new Padding(4);
            cbVPDefTest.Name = "cbVPDefTest";
            cbVPDefTest.Size = new Size(220, 33);
            cbVPDefTest.TabIndex = 33;
            // lVP8
            lVP8.AutoSize = true;
            lVP8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVP8.Location = new Point(201, 188);
            lVP8.Margin = new Padding(4, 0, 4, 0);
            lVP8.Name = "lVP8";
            lVP8.Size = new Size(169, 25);
            lVP8.TabIndex = 32;
            lVP8.Text = "Display Language";
            // With AutoSize on, the label shrinks to fit its text, so MiddleRight alignment has
            // little visible effect.
            lVP8.TextAlign = ContentAlignment.MiddleRight;
            // cbVPIDStart
            cbVPIDStart.DropDownHeight = 200;
            cbVPIDStart.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVPIDStart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbVPIDStart.FormattingEnabled = true;
            cbVPIDStart.IntegralHeight = false;
            cbVPIDStart.Location = new Point(322, 17);
            cbVPIDStart.Name = "cbVPIDStart";
            cbVPIDStart.Size = new Size(50, 33);
            cbVPIDStart.TabIndex = 36;
            // lVP5
            lVP5.AutoSize = true;
            lVP5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVP5.Location = new Point(239, 51);
            lVP5.Margin = new Padding(4, 0, 4, 0);
            lVP5.Name = "lVP5";
            lVP5.Size = new Size(117, 25);
            lVP5.TabIndex = 32;
            lVP5.Text = "Default Test";
            lVP5.TextAlign = ContentAlignment.MiddleRight;
            // cbVPIDLength
            cbVPIDLength.DropDownHeight = 200;
            cbVPIDLength.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVPIDLength.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbVPIDLength.FormattingEnabled = true;
            cbVPIDLength.IntegralHeight = false;
            // ID Start and Length share the row at y 17, at x 322 and 438, each with its label
            // just to its left (x 268 and 387).
            cbVPIDLength.Location = new Point(438, 17);
            cbVPIDLength.Name = "cbVPIDLength";
            cbVPIDLength.Size = new Size(50, 33);
            cbVPIDLength.TabIndex = 37;
            // lVP4
            lVP4.AutoSize = true;
            lVP4.BackColor = Color.GhostWhite;
            lVP4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVP4.ForeColor = Color.Black;
            lVP4.Location = new Point(387, 22);
            lVP4.Margin = new Padding(0);
            lVP4.Name = "lVP4";
            lVP4.Size = new Size(72, 25);
            lVP4.TabIndex = 34;
            lVP4.Text = "Length";
            lVP4.TextAlign = ContentAlignment.TopCenter;
            // lVP3
            lVP3.AutoSize = true;
            lVP3.BackColor = Color.GhostWhite;
            lVP3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVP3.ForeColor = Color.Black;
            lVP3.Location = new Point(268, 22);
            lVP3.Margin = new Padding(0);
            lVP3.Name = "lVP3";
            lVP3.Size = new Size(77, 25);
            lVP3.TabIndex = 35;
            lVP3.Text = "ID Start";
            lVP3.TextAlign = ContentAlignment.TopCenter;
            // tabVU
            tabVU.BackColor = Color.GhostWhite;
            // The number box and text boxes are added before the Lavender labels, so they paint
            // above the backdrop boxes and captions they overlap.
            tabVU.Controls.Add(nudVUIDLength);
            tabVU.Controls.Add(cbxVULeadZeros);
            tabVU.Controls.Add(label37);
            tabVU.Controls.Add(tlpVU);
            tabVU.Controls.Add(btnVUCancel);
            tabVU.Controls.Add(tbVUIDFirst);
            tabVU.Controls.Add(tbVUIDCount);
            tabVU.Controls.Add(lVU5);
            tabVU.Controls.Add(lVU4);
            tabVU.Controls.Add(btnVUGetIDCount);
            tabVU.Controls.Add(btnVUClearV5IDS);
            tabVU.Controls.Add(btnVUUpload);
            tabVU.Controls.Add(btnVUDownload);
            tabVU.Controls.Add(btnVUListAdd);
            tabVU.Controls.Add(lVU1);
            tabVU.Controls.Add(lVU3);
            tabVU.Controls.Add(lVU2);
            tabVU.ForeColor = Color.Black;
            tabVU.Location = new Point(4, 32);
            tabVU.Name = "tabVU";
            tabVU.Padding = new Padding(3);
            tabVU.Size = new Size(1115, 754);
            tabVU.TabIndex = 2;
            tabVU.Text = "User List";
            // nudVUIDLength
            nudVUIDLength.BorderStyle = BorderStyle.FixedSingle;
            // FixedSingle border and centred text, matching the two ID text boxes above it in the
            // same column at x 127.
            nudVUIDLength.Location = new Point(127, 129);
            nudVUIDLength.Name = "nudVUIDLength";
            nudVUIDLength.Size = new Size(61, 30);
            nudVUIDLength.TabIndex = 68;
            nudVUIDLength.TextAlign = HorizontalAlignment.Center;
            // Value uses the decimal(int[]) constructor: the four elements are the low, middle and
            // high 32-bit parts plus a flags word, so {8, 0, 0, 0} is the whole number 8 with
            // scale 0. Minimum and Maximum are not set here, so the NumericUpDown defaults of 0
            // and 100 apply and 8 is in range. A Value outside Minimum to Maximum throws
            // ArgumentOutOfRangeException.
            nudVUIDLength.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // cbxVULeadZeros
            cbxVULeadZeros.AutoSize = true;
            cbxVULeadZeros.BackColor = Color.Lavender;
            // Checked and CheckState are set to the same state. Setting one updates the other, so
            // both lines must agree.
            cbxVULeadZeros.Checked = true;
            cbxVULeadZeros.CheckState = CheckState.Checked;
            cbxVULeadZeros.Location = new Point(50, 103);
            cbxVULeadZeros.Name = "cbxVULeadZeros";
            cbxVULeadZeros.Size = new Size(218, 29);
            cbxVULeadZeros.TabIndex = 67;
            cbxVULeadZeros.Text = "Show Leading Zeros";
            cbxVULeadZeros.UseVisualStyleBackColor = false;
            // label37
            label37.AutoSize = true;
            label37.BackColor = Color.Lavender;
            label37.Location = new Point(60, 131);
            label37.Name = "label37";
            label37.Size = new Size(96, 25);
            label37.TabIndex = 66;
            label37.Text = "ID Length";
            // tlpVU
            tlpVU.Anchor = ( ( ( AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            // Same three-row pattern as tlpVS. With 735 pixels of height, 735 − 35 = 700 go to
            // panel3 in row 0, and panel4 takes the 30-pixel row 2 starting at y 705.
            tlpVU.ColumnCount = 1;
            tlpVU.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpVU.Controls.Add(panel3, 0, 0);
            tlpVU.Controls.Add(panel4, 0, 2);
            tlpVU.Location = new Point(239, 13);
            tlpVU.Name = "tlpVU";
            tlpVU.RowCount = 3;
            tlpVU.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpVU.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpVU.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpVU.Size = new Size(870, 735);
            tlpVU.TabIndex = 60;
            // panel3
            panel3.Controls.Add(tabsVU);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new Size(870, 700);
            panel3.TabIndex = 43;
            // tabsVU
            tabsVU.Controls.Add(tpVUU);
            tabsVU.Controls.Add(tpVUD);
            tabsVU.Controls.Add(tpVULog);
            tabsVU.Dock = DockStyle.Fill;
            // Fixed 180 by 28 headers. The pages below are 862 by 664 (870 − 8, 700 − 36) at (4,
            // 32).
            tabsVU.ItemSize = new Size(180, 28);
            tabsVU.Location = new Point(0, 0);
            tabsVU.Margin = new Padding(0);
            tabsVU.Name = "tabsVU";
            tabsVU.Padding = new Point(0, 0);
            // Header order comes from the Add order above: User List to Upload, Downloaded User
            // List, Log. tpVULog's TabIndex 1 is lower than tpVUD's 2 but does not change this
            // order.
            tabsVU.SelectedIndex = 0;
            tabsVU.Size = new Size(870, 700);
            tabsVU.SizeMode = TabSizeMode.Fixed;
            tabsVU.TabIndex = 1;
            // tpVUU
            tpVUU.Controls.Add(dgVUU);
            tpVUU.Location = new Point(4, 32);
            tpVUU.Margin = new Padding(0);
            tpVUU.Name = "tpVUU";
            tpVUU.Size = new Size(862, 664);
            tpVUU.TabIndex = 0;
            tpVUU.Text = "User List to Upload";
            tpVUU.UseVisualStyleBackColor = true;
            // dgVUU
            dgVUU.AllowUserToAddRows = false;
            // The upload and downloaded grids are read-only and block adding and deleting rows, so
            // users cannot edit these lists in place and their rows change only through code.
            dgVUU.AllowUserToDeleteRows = false;
            dgVUU.BackgroundColor = Color.White;
            dgVUU.BorderStyle = BorderStyle.None;
            dgVUU.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVUU.Dock = DockStyle.Fill;
            dgVUU.Location = new Point(0, 0);
            dgVUU.Margin = new Padding(0);
            dgVUU.Name = "dgVUU";
            dgVUU.ReadOnly = true;
            dgVUU.Size = new Size(862, 664);
            dgVUU.TabIndex = 0;
            dgVUU.MouseEnter+=new EventHandler(dg_MouseEnter);
            // tpVUD
            tpVUD.Controls.Add(dgVUD);
            tpVUD.Location = new Point(4, 32);
            tpVUD.Margin = new Padding(0);
            tpVUD.Name = "tpVUD";
            tpVUD.Size = new Size(862, 664);
            tpVUD.TabIndex = 2;
            tpVUD.Text = "Downloaded User List";
            tpVUD.UseVisualStyleBackColor = true;
            // dgVUD
            dgVUD.AllowUserToAddRows = false;
            dgVUD.AllowUserToDeleteRows = false;
            dgVUD.BackgroundColor = Color.White;
            dgVUD.BorderStyle = BorderStyle.None;
            dgVUD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVUD.Dock = DockStyle.Fill;
            dgVUD.Location = new Point(0, 0);
            dgVUD.Margin = new Padding(0);
            dgVUD.Name = "dgVUD";
            dgVUD.ReadOnly = true;
            dgVUD.Size = new Size(862, 664);
            dgVUD.TabIndex = 1;
            dgVUD.MouseEnter+=new EventHandler(dg_MouseEnter);
            // tpVULog
            tpVULog.Controls.Add(dgVULog);
            tpVULog.Location = new Point(4, 32);
            tpVULog.Margin = new Padding(0);
            tpVULog.Name = "tpVULog";
            tpVULog.Size = new Size(862, 664);
            tpVULog.TabIndex = 1;
            tpVULog.Text = "Log";
            tpVULog.UseVisualStyleBackColor = true;
            // dgVULog
            dgVULog.BackgroundColor = Color.White;
            // This log grid sets neither ReadOnly nor the add/delete flags, so it keeps the
            // DataGridView defaults. Its cells are editable and the user can add and delete rows.
            dgVULog.BorderStyle = BorderStyle.None;
            dgVULog.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVULog.Dock = DockStyle.Fill;
            dgVULog.Location = new Point(0, 0);
            dgVULog.Margin = new Padding(0);
            dgVULog.Name = "dgVULog";
            dgVULog.Size = new Size(862, 664);
            dgVULog.TabIndex = 0;
            dgVULog.MouseEnter+=new EventHandler(dg_MouseEnter);
            // panel4
            panel4.Controls.Add(lVUStatus);
            // The status label is added first here, so unlike panel6 and panel7 it sits in front
            // of the Clear and Copy buttons in z-order. At 692 wide it ends before Copy at x 718.
            panel4.Controls.Add(btnVUUClear);
            panel4.Controls.Add(btnVUUCopy);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 705);
            panel4.Margin = new Padding(0);
            panel4.Name = "panel4";
            panel4.Size = new Size(870, 30);
            panel4.TabIndex = 69;
            // lVUStatus
            lVUStatus.Anchor = ( ( ( AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            lVUStatus.Location = new Point(0, 0);
            lVUStatus.Name = "lVUStatus";
            lVUStatus.Size = new Size(692, 30);
            lVUStatus.TabIndex = 42;
            lVUStatus.TextAlign = ContentAlignment.MiddleLeft;
            // btnVUUClear
            btnVUUClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Clear spans x 796 to 866 and Copy 718 to 788 in the 870-wide panel. Bottom-right
            // anchoring keeps them at the right end.
            btnVUUClear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVUUClear.Location = new Point(796, 2);
            btnVUUClear.Name = "btnVUUClear";
            btnVUUClear.Size = new Size(70, 28);
            btnVUUClear.TabIndex = 2;
            btnVUUClear.Text = "Clear";
            btnVUUClear.UseVisualStyleBackColor = true;
            btnVUUClear.Click += new EventHandler(btnVUUClear_Click);
            // btnVUUCopy
            btnVUUCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVUUCopy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVUUCopy.Location = new Point(718, 2);
            btnVUUCopy.Name = "btnVUUCopy";
            btnVUUCopy.Size = new Size(70, 28);
            btnVUUCopy.TabIndex = 3;
            btnVUUCopy.Text = "Copy";
            btnVUUCopy.UseVisualStyleBackColor = true;
            // Copy goes to btnVUCopy_Click, while Clear uses btnVUUClear_Click.
            btnVUUCopy.Click += new EventHandler(btnVUCopy_Click);
            // btnVUCancel
            btnVUCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Hidden at start and wired to the shared btnCancel_Click, like the other cancel
            // buttons in this method.
            btnVUCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVUCancel.Location = new Point(12, 893);
            btnVUCancel.Name = "btnVUCancel";
            btnVUCancel.Size = new Size(220, 40);
            btnVUCancel.TabIndex = 6;
            btnVUCancel.Text = "Cancel";
            btnVUCancel.UseVisualStyleBackColor = true;
            btnVUCancel.Visible = false;
            btnVUCancel.Click += new EventHandler(btnCancel_Click);
            // tbVUIDFirst
            tbVUIDFirst.BorderStyle = BorderStyle.FixedSingle;
            tbVUIDFirst.Location = new Point(127, 75);
            tbVUIDFirst.Name = "tbVUIDFirst";
            tbVUIDFirst.Size = new Size(61, 30);
            tbVUIDFirst.TabIndex = 58;
            // Text boxes hold strings, so "1001" here and "100" below are text. A TextBox accepts
            // any characters, so code that reads them has to parse them and handle non-numeric
            // input.
            tbVUIDFirst.Text = "1001";
            tbVUIDFirst.TextAlign = HorizontalAlignment.Center;
            // tbVUIDCount
            tbVUIDCount.BorderStyle = BorderStyle.FixedSingle;
            tbVUIDCount.Location = new Point(127, 47);
            tbVUIDCount.Name = "tbVUIDCount";
            tbVUIDCount.Size = new Size(61, 30);
            tbVUIDCount.TabIndex = 59;
            tbVUIDCount.Text = "100";
            tbVUIDCount.TextAlign = HorizontalAlignment.Center;
            // lVU5
            lVU5.AutoSize = true;
            // AutoSize captions next to the text boxes: First ID at y 77 beside its box at 75, and
            // ID Count below at 49 beside 47.
            lVU5.BackColor = Color.Lavender;
            lVU5.Location = new Point(75, 77);
            lVU5.Name = "lVU5";
            lVU5.Size = new Size(73, 25);
            lVU5.TabIndex = 53;
            lVU5.Text = "First ID";
            // lVU4
            lVU4.AutoSize = true;
            lVU4.BackColor = Color.Lavender;
            lVU4.Location = new Point(66, 49);
            lVU4.Name = "lVU4";
            lVU4.Size = new Size(89, 25);
            lVU4.TabIndex = 54;
            lVU4.Text = "ID Count";
            // btnVUGetIDCount
            btnVUGetIDCount.Location = new Point(12, 232);
            // Get ID Count and Download IDs share the row at y 232, at x 12 and 124, inside the
            // Download box (y 205 to 260).
            btnVUGetIDCount.Name = "btnVUGetIDCount";
            btnVUGetIDCount.Size = new Size(108, 28);
            btnVUGetIDCount.TabIndex = 46;
            btnVUGetIDCount.Text = "Get ID Count";
            btnVUGetIDCount.UseVisualStyleBackColor = true;
            btnVUGetIDCount.Click += new EventHandler(btnVUGetIDCount_Click);
            // btnVUClearV5IDS
            btnVUClearV5IDS.Location = new Point(125, 302);
            // Clear IDs sits beside Upload IDs on the row at y 302, both inside the Upload box (y
            // 275 to 330).
            btnVUClearV5IDS.Name = "btnVUClearV5IDS";
            btnVUClearV5IDS.Size = new Size(108, 28);
            btnVUClearV5IDS.TabIndex = 47;
            btnVUClearV5IDS.Text = "Clear IDs";
            btnVUClearV5IDS.UseVisualStyleBackColor = true;
            btnVUClearV5IDS.Click += new EventHandler(btnVUClearV5IDS_Click);
            // btnVUUpload
            btnVUUpload.Location = new Point(12, 302);
            // Upload IDs is the left button of that row at x 12; both buttons are 108 by 28.
            btnVUUpload.Name = "btnVUUpload";
            btnVUUpload.Size = new Size(108, 28);
            btnVUUpload.TabIndex = 48;
            btnVUUpload.Text = "Upload IDs";
            btnVUUpload.UseVisualStyleBackColor = true;
            btnVUUpload.Click += new EventHandler(btnVUUpload_Click);
            // btnVUDownload
            btnVUDownload.Location = new Point(124, 232);
            btnVUDownload.Name = "btnVUDownload";
            btnVUDownload.Size = new Size(108, 28);
            btnVUDownload.TabIndex = 49;
            btnVUDownload.Text = "Download IDs";
            btnVUDownload.UseVisualStyleBackColor = true;
            btnVUDownload.Click += new EventHandler(btnVUDownload_Click);
            // btnVUListAdd
            btnVUListAdd.Location = new Point(12, 163);
            // Last control in the Create ID List box: it spans y 163 to 191, the box's bottom edge
            // (13 + 178).
            btnVUListAdd.Name = "btnVUListAdd";
            btnVUListAdd.Size = new Size(220, 28);
            btnVUListAdd.TabIndex = 51;
            btnVUListAdd.Text = "Add to List";
            btnVUListAdd.UseVisualStyleBackColor = true;
            btnVUListAdd.Click += new EventHandler(btnVUListAdd_Click);
            // lVU1
            lVU1.BackColor = Color.Lavender;
            // Backdrop for ID Count, First ID, leading zeros, ID Length and the Add button. Those
            // controls are added to tabVU before it, so they stay visible above it.
            lVU1.Location = new Point(12, 13);
            lVU1.Name = "lVU1";
            lVU1.Padding = new Padding(0, 5, 0, 0);
            lVU1.Size = new Size(220, 178);
            lVU1.TabIndex = 55;
            lVU1.Text = "Create ID List";
            lVU1.TextAlign = ContentAlignment.TopCenter;
            // lVU3
            lVU3.BackColor = Color.Lavender;
            lVU3.Location = new Point(13, 275);
            lVU3.Name = "lVU3";
            lVU3.Padding = new Padding(0, 5, 0, 0);
            lVU3.Size = new Size(220, 55);
            lVU3.TabIndex = 56;
            lVU3.Text = "Upload to SmartLog";
            lVU3.TextAlign = ContentAlignment.TopCenter;
            // lVU2
            lVU2.BackColor = Color.Lavender;
            lVU2.Location = new Point(13, 205);
            lVU2.Name = "lVU2";
            lVU2.Padding = new Padding(0, 5, 0, 0);
            lVU2.Size = new Size(220, 55);
            lVU2.TabIndex = 57;
            lVU2.Text = "Download from SmartLog";
            lVU2.TextAlign = ContentAlignment.TopCenter;
            // tabVT
            tabVT.BackColor = Color.GhostWhite;
            // Both radio buttons are direct children of tabVT and are its only radio buttons, so
            // they form one group where selecting one clears the other.
            tabVT.Controls.Add(rbVTV5Extra);
            tabVT.Controls.Add(rbVTV5);
            tabVT.Controls.Add(label18);
            tabVT.Controls.Add(btnVTCancel);
            tabVT.Controls.Add(tlpVT);
            tabVT.Controls.Add(cbxVDelTXs);
            tabVT.Controls.Add(btnVTGetCount);
            tabVT.Controls.Add(btnVTGet);
            tabVT.Controls.Add(btnVTClear);
            tabVT.Controls.Add(btnVTSave);
            tabVT.Controls.Add(lVT1);
            tabVT.Location = new Point(4, 32);
            tabVT.Name = "tabVT";
            tabVT.Padding = new Padding(3);
            tabVT.Size = new Size(1115, 754);
            tabVT.TabIndex = 3;
            tabVT.Text = "Transactions";
            // rbVTV5Extra
            rbVTV5Extra.AutoSize = true;
            // UseVisualStyleBackColor false lets the Lavender BackColor show, so the option blends
            // with the Lavender box behind it.
            rbVTV5Extra.BackColor = Color.Lavender;
            rbVTV5Extra.Location = new Point(29, 170);
            rbVTV5Extra.Name = "rbVTV5Extra";
            rbVTV5Extra.Size = new Size(268, 29);
            rbVTV5Extra.TabIndex = 55;
            rbVTV5Extra.Text = "V5 + Analog + Temp + RH";
            rbVTV5Extra.UseVisualStyleBackColor = false;
            // rbVTV5
            rbVTV5.AutoSize = true;
            rbVTV5.BackColor = Color.Lavender;
            // Checked true selects "V5 Pass Fail" by default, and because the two options are
            // grouped, rbVTV5Extra starts cleared.
            rbVTV5.Checked = true;
            rbVTV5.Location = new Point(29, 151);
            rbVTV5.Name = "rbVTV5";
            rbVTV5.Size = new Size(147, 29);
            rbVTV5.TabIndex = 55;
            rbVTV5.TabStop = true;
            rbVTV5.Text = "V5 Pass Fail";
            rbVTV5.UseVisualStyleBackColor = false;
            // label18
            label18.BackColor = Color.LightSteelBlue;
        }
    }
}
