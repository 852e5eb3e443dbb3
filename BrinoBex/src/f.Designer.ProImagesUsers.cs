using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Timers;
using System.Security.Principal;


namespace BrinoBex
{
    public partial class f : System.Windows.Forms.Form
    {
        /// <summary>
        /// Contains code to initializ the app's Form using .Net Designer methods
        /// </summary>
        private void InitializeComponentProImagesUsers()
        {
            // Every field used below must already be constructed before this method runs. Each
            // line sets a property on a field, and a null field throws NullReferenceException.
            // Pictures are read from the resources embedded for f by keys such as
            // "pbImageScanBio.Image". A key must match its resource entry exactly.
            // ResourceManager.GetObject returns null for an unknown key, so renaming a picture box
            // without renaming its resource leaves that box empty instead of failing.
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(f));
            // 
            // tabPImages
            // 
            this.tabPImages.Name = "tabPImages";
            // The 5-pixel top padding leaves a strip above tabsPI. This is why tabsPI starts at y
            // 5 and is 749 - 5 = 744 high.
            this.tabPImages.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPImages.Size = new Size(1111, 749);
            this.tabPImages.TabIndex = 8;
            this.tabPImages.Text = "Images";
            // 
            // tabsPI
            // 
            this.tabsPI.Controls.Add(this.tabPage8);
            // Tab pages appear in the order they are added, not by TabIndex. SelectedIndex 0, 1
            // and 2 therefore mean Badge, Foot / Wrist and Screen Captures. Reordering these Add
            // calls changes which page each index refers to.
            this.tabsPI.Controls.Add(this.tabPage9);
            this.tabsPI.Controls.Add(this.tabPage10);
            this.tabsPI.Dock = System.Windows.Forms.DockStyle.Fill;
            // With SizeMode Fixed every header is exactly 130 by 28, whatever its text. The
            // 28-pixel header plus a 4-pixel border is why each page starts at (4, 32) and
            // measures 1103 by 708, that is 1111 - 8 by 744 - 36.
            this.tabsPI.ItemSize = new Size(130, 28);
            this.tabsPI.Location = new Point(0, 5);
            this.tabsPI.Name = "tabsPI";
            this.tabsPI.SelectedIndex = 0;
            this.tabsPI.Size = new Size(1111, 744);
            this.tabsPI.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsPI.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = Color.GhostWhite;
            // A control added earlier is drawn in front of one added later. The buttons, radio
            // buttons and lPIS1 therefore go in before label73 and label60, which serve as
            // lavender frames painted behind them. Moving the two labels up this list would hide
            // the controls they frame.
            this.tabPage8.Controls.Add(this.btnPISCustomCopy);
            this.tabPage8.Controls.Add(this.lPIS1);
            this.tabPage8.Controls.Add(this.dgPIS);
            this.tabPage8.Controls.Add(this.rbImageScanCustom);
            this.tabPage8.Controls.Add(this.rbImageScanBio);
            this.tabPage8.Controls.Add(this.rbImageScanHID);
            this.tabPage8.Controls.Add(this.rbImageScanBarCode);
            this.tabPage8.Controls.Add(this.btnPISSelectCustomImage);
            this.tabPage8.Controls.Add(this.btnPISUpload);
            this.tabPage8.Controls.Add(this.pbImageScanBio);
            this.tabPage8.Controls.Add(this.pbImageScanProx);
            this.tabPage8.Controls.Add(this.pbImageScanCustom);
            this.tabPage8.Controls.Add(this.pbImageScanBarCode);
            this.tabPage8.Controls.Add(this.label73);
            this.tabPage8.Controls.Add(this.label60);
            this.tabPage8.Location = new Point(4, 32);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new Size(1103, 708);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Badge";
            // 
            // btnPISCustomCopy
            // 
            this.btnPISCustomCopy.Location = new Point(11, 245);
            this.btnPISCustomCopy.Name = "btnPISCustomCopy";
            this.btnPISCustomCopy.Size = new Size(220, 27);
            this.btnPISCustomCopy.TabIndex = 59;
            this.btnPISCustomCopy.Text = "Copy";
            this.btnPISCustomCopy.UseVisualStyleBackColor = true;
            this.btnPISCustomCopy.Click += new EventHandler(this.btnPISCustomCopy_Click_1);
            // 
            // lPIS1
            // 
            this.lPIS1.BackColor = Color.Gainsboro;
            // Controls with an explicit Font keep 9.75-point Microsoft Sans Serif. Controls
            // without one inherit their parent's font, so a change to the form font only reaches
            // those.
            this.lPIS1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            // lPIS1 (y 174 to 246) lies inside label73's frame (y 142 to 246). It is added ahead
            // of label73, so it is drawn on top and leaves label73's caption visible above it.
            this.lPIS1.Location = new Point(10, 174);
            this.lPIS1.Margin = new System.Windows.Forms.Padding(0);
            this.lPIS1.Name = "lPIS1";
            this.lPIS1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.lPIS1.Size = new Size(220, 72);
            this.lPIS1.TabIndex = 51;
            // This text gives the custom image format. 375 by 250 is a ratio of 1.5, and the 224
            // by 150 custom preview (about 1.49) stretches such an image with almost no
            // distortion.
            this.lPIS1.Text =
                "Type = JPG\r\nBack Color = RGB(230,230,250)\r\nHeight = 250\r\nWidth = 375";
            // 
            // dgPIS
            // 
            this.dgPIS.AllowUserToAddRows = false;
            this.dgPIS.AllowUserToDeleteRows = false;
            // Anchored on all four sides, the grid keeps its distance to each page edge and grows
            // with the form. At design size it ends at 258 + 842 = 1100 by 376 + 329 = 705, inside
            // the 1103 by 708 page.
            this.dgPIS.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Bottom)
                                                      | System.Windows.Forms.AnchorStyles.Left)
                                                     | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPIS.BackgroundColor = Color.White;
            this.dgPIS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPIS.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPIS.Location = new Point(258, 376);
            this.dgPIS.Margin = new System.Windows.Forms.Padding(0);
            this.dgPIS.Name = "dgPIS";
            // With ReadOnly set and adding and deleting turned off, the grid only shows rows
            // supplied by code. The user cannot add, edit or remove them.
            this.dgPIS.ReadOnly = true;
            this.dgPIS.Size = new Size(842, 329);
            this.dgPIS.TabIndex = 58;
            // 
            // rbImageScanCustom
            // 
            this.rbImageScanCustom.AutoSize = true;
            // The four radio buttons share tabPage8 as their container, so checking one clears the
            // other three. Moving one into a different panel would split that group.
            this.rbImageScanCustom.Location = new Point(258, 188);
            this.rbImageScanCustom.Name = "rbImageScanCustom";
            this.rbImageScanCustom.Size = new Size(105, 29);
            this.rbImageScanCustom.TabIndex = 54;
            this.rbImageScanCustom.TabStop = true;
            this.rbImageScanCustom.Text = "Custom";
            this.rbImageScanCustom.UseVisualStyleBackColor = true;
            // The radio button and pbImageScanCustom share this handler, so clicking the caption
            // or the picture runs imageScanCustom_Click. Click, unlike CheckedChanged, is not
            // raised when code sets Checked, so setting Checked in code does not run these
            // handlers.
            this.rbImageScanCustom.Click += new EventHandler(this.imageScanCustom_Click);
            // 
            // rbImageScanBio
            // 
            this.rbImageScanBio.AutoSize = true;
            this.rbImageScanBio.Location = new Point(488, 188);
            this.rbImageScanBio.Name = "rbImageScanBio";
            this.rbImageScanBio.Size = new Size(65, 29);
            this.rbImageScanBio.TabIndex = 55;
            this.rbImageScanBio.TabStop = true;
            this.rbImageScanBio.Text = "Bio";
            this.rbImageScanBio.UseVisualStyleBackColor = true;
            // The Bio radio button and pbImageScanBio both start hidden. They appear only when
            // code sets Visible to true.
            this.rbImageScanBio.Visible = false;
            this.rbImageScanBio.Click += new EventHandler(this.imageScanBio_Click);
            // 
            // rbImageScanHID
            // 
            this.rbImageScanHID.AutoSize = true;
            this.rbImageScanHID.Location = new Point(488, 6);
            this.rbImageScanHID.Name = "rbImageScanHID";
            this.rbImageScanHID.Size = new Size(165, 29);
            this.rbImageScanHID.TabIndex = 56;
            this.rbImageScanHID.TabStop = true;
            this.rbImageScanHID.Text = "HID / Proximity";
            this.rbImageScanHID.UseVisualStyleBackColor = true;
            this.rbImageScanHID.Click += new EventHandler(this.imageScanHID_Click);
            // 
            // rbImageScanBarCode
            // 
            this.rbImageScanBarCode.AutoSize = true;
            this.rbImageScanBarCode.Location = new Point(258, 6);
            this.rbImageScanBarCode.Name = "rbImageScanBarCode";
            this.rbImageScanBarCode.Size = new Size(120, 29);
            this.rbImageScanBarCode.TabIndex = 57;
            this.rbImageScanBarCode.TabStop = true;
            this.rbImageScanBarCode.Text = "Bar Code";
            this.rbImageScanBarCode.UseVisualStyleBackColor = true;
            this.rbImageScanBarCode.Click += new EventHandler(this.imageScanBarCode_Click);
            // 
            // btnPISSelectCustomImage
            // 
            this.btnPISSelectCustomImage.Location = new Point(10, 43);
            // The Select and Update buttons at y 43 and 78, each 27 high and ending at 105, sit
            // inside label60's frame from y 8 to 105.
            this.btnPISSelectCustomImage.Name = "btnPISSelectCustomImage";
            this.btnPISSelectCustomImage.Size = new Size(220, 27);
            this.btnPISSelectCustomImage.TabIndex = 52;
            this.btnPISSelectCustomImage.Text = "Select New Custom Image";
            this.btnPISSelectCustomImage.UseVisualStyleBackColor = true;
            this.btnPISSelectCustomImage.Click += new EventHandler(this.btnPISSelectCustomImage_Click);
            // 
            // btnPISUpload
            // 
            this.btnPISUpload.Location = new Point(10, 78);
            this.btnPISUpload.Name = "btnPISUpload";
            this.btnPISUpload.Size = new Size(220, 27);
            this.btnPISUpload.TabIndex = 53;
            this.btnPISUpload.Text = "Update SmartLog";
            this.btnPISUpload.UseVisualStyleBackColor = true;
            this.btnPISUpload.Click += new EventHandler(this.btnPISUpload_Click);
            // 
            // pbImageScanBio
            // 
            this.pbImageScanBio.BackColor = Color.Lavender;
            this.pbImageScanBio.Image = ((Image)(resources.GetObject("pbImageScanBio.Image")));
            this.pbImageScanBio.Location = new Point(488, 211);
            this.pbImageScanBio.Name = "pbImageScanBio";
            this.pbImageScanBio.Size = new Size(224, 150);
            // StretchImage fills the whole 224 by 150 box whatever the image's own ratio. The Foot
            // / Wrist previews use Zoom instead.
            this.pbImageScanBio.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageScanBio.TabIndex = 47;
            this.pbImageScanBio.TabStop = false;
            this.pbImageScanBio.Visible = false;
            this.pbImageScanBio.Click += new EventHandler(this.imageScanBio_Click);
            // 
            // pbImageScanProx
            // 
            this.pbImageScanProx.BackColor = Color.Lavender;
            this.pbImageScanProx.Image = ((Image)(resources.GetObject("pbImageScanProx.Image")));
            this.pbImageScanProx.Location = new Point(488, 32);
            this.pbImageScanProx.Name = "pbImageScanProx";
            this.pbImageScanProx.Size = new Size(224, 150);
            this.pbImageScanProx.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageScanProx.TabIndex = 48;
            this.pbImageScanProx.TabStop = false;
            // pbImageScanProx runs imageScanHID_Click, the same handler as rbImageScanHID,
            // although the picture and handler names differ.
            this.pbImageScanProx.Click += new EventHandler(this.imageScanHID_Click);
            // 
            // pbImageScanCustom
            // 
            this.pbImageScanCustom.BackColor = Color.Lavender;
            this.pbImageScanCustom.Image = ((Image)(resources.GetObject("pbImageScanCustom.Image")));
            this.pbImageScanCustom.Location = new Point(258, 211);
            this.pbImageScanCustom.Name = "pbImageScanCustom";
            this.pbImageScanCustom.Size = new Size(224, 150);
            this.pbImageScanCustom.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageScanCustom.TabIndex = 49;
            this.pbImageScanCustom.TabStop = false;
            this.pbImageScanCustom.Click += new EventHandler(this.imageScanCustom_Click);
            // 
            // pbImageScanBarCode
            // 
            this.pbImageScanBarCode.BackColor = Color.Lavender;
            this.pbImageScanBarCode.Image = ((Image)(resources.GetObject("pbImageScanBarCode.Image")));
            this.pbImageScanBarCode.Location = new Point(258, 32);
            this.pbImageScanBarCode.Name = "pbImageScanBarCode";
            this.pbImageScanBarCode.Size = new Size(224, 150);
            this.pbImageScanBarCode.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageScanBarCode.TabIndex = 50;
            this.pbImageScanBarCode.TabStop = false;
            this.pbImageScanBarCode.Click += new EventHandler(this.imageScanBarCode_Click);
            // 
            // label73
            // 
            this.label73.BackColor = Color.Lavender;
            this.label73.Location = new Point(10, 142);
            this.label73.Name = "label73";
            this.label73.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label73.Size = new Size(220, 104);
            this.label73.TabIndex = 60;
            this.label73.Text = "Custom Image File Format";
            this.label73.TextAlign = ContentAlignment.TopCenter;
            // 
            // label60
            // 
            this.label60.BackColor = Color.Lavender;
            this.label60.Location = new Point(10, 8);
            this.label60.Name = "label60";
            this.label60.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label60.Size = new Size(220, 97);
            this.label60.TabIndex = 60;
            this.label60.Text = "Manage Images";
            this.label60.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = Color.GhostWhite;
            this.tabPage9.Controls.Add(this.label74);
            // Image Set 2 sits left of Image Set 1 (x 18 against 130). Both lie directly on
            // tabPage9, so they form one exclusive pair, apart from the Badge page's radio
            // buttons.
            this.tabPage9.Controls.Add(this.rbPFWImageSet2);
            this.tabPage9.Controls.Add(this.tableLayoutPanel3);
            this.tabPage9.Controls.Add(this.btnWristFail);
            this.tabPage9.Controls.Add(this.btnFootPrompt);
            this.tabPage9.Controls.Add(this.rbPFWImageSet1);
            this.tabPage9.Controls.Add(this.btnWristPrompt);
            this.tabPage9.Controls.Add(this.btnLeftPass);
            this.tabPage9.Controls.Add(this.btnPFWUpload);
            this.tabPage9.Controls.Add(this.btnWristPass);
            this.tabPage9.Controls.Add(this.btnRightPass);
            this.tabPage9.Controls.Add(this.btnCopyImageFileFormat);
            this.tabPage9.Controls.Add(this.btnPFWSaveCustom);
            this.tabPage9.Controls.Add(this.btnLeftFail);
            this.tabPage9.Controls.Add(this.lPFW1);
            this.tabPage9.Controls.Add(this.btnRightFail);
            this.tabPage9.Controls.Add(this.btnWristNotTested);
            this.tabPage9.Controls.Add(this.btnLeftNoTest);
            this.tabPage9.Controls.Add(this.btnRightNoTest);
            this.tabPage9.Controls.Add(this.pbWristPrompt);
            this.tabPage9.Controls.Add(this.pbFootPrompt);
            this.tabPage9.Controls.Add(this.pbLeftPass);
            this.tabPage9.Controls.Add(this.pbRightPass);
            this.tabPage9.Controls.Add(this.pbWristNoTest);
            this.tabPage9.Controls.Add(this.pbLeftFail);
            this.tabPage9.Controls.Add(this.pbWristFail);
            this.tabPage9.Controls.Add(this.pbRightFail);
            this.tabPage9.Controls.Add(this.pbWristPass);
            this.tabPage9.Controls.Add(this.pbLeftNoTest);
            this.tabPage9.Controls.Add(this.pbRightNoTest);
            this.tabPage9.Location = new Point(4, 32);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new Size(1103, 708);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Foot / Wrist";
            // 
            // label74
            // 
            this.label74.BackColor = Color.Lavender;
            // label74 is a 29-pixel heading ending at y 356, exactly where lPFW1 begins.
            this.label74.Location = new Point(16, 327);
            this.label74.Name = "label74";
            this.label74.Size = new Size(195, 29);
            this.label74.TabIndex = 44;
            this.label74.Text = "Image File Formats";
            this.label74.TextAlign =
                System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbPFWImageSet2
            // 
            this.rbPFWImageSet2.AutoSize = true;
            this.rbPFWImageSet2.Location = new Point(18, 16);
            this.rbPFWImageSet2.Name = "rbPFWImageSet2";
            this.rbPFWImageSet2.Size = new Size(142, 29);
            this.rbPFWImageSet2.TabIndex = 19;
            this.rbPFWImageSet2.TabStop = true;
            this.rbPFWImageSet2.Text = "Image Set 2";
            this.rbPFWImageSet2.UseVisualStyleBackColor = true;
            this.rbPFWImageSet2.Click += new EventHandler(this.rbImageSet2_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Bottom)
                                                      | System.Windows.Forms.AnchorStyles.Left)
                                                     | System.Windows.Forms.AnchorStyles.Right)));
            // One column at 100% and three rows. The first row takes whatever the fixed 5-pixel
            // and 25-pixel rows leave. At height 686 the grid gets 686 - 5 - 25 = 656, and the
            // status label starts at 656 + 5 = 661. Row 1 holds no control and only spaces the
            // grid from the status line.
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent, 100F));
            // The column and row are given explicitly, so a control lands in its cell whatever
            // order the Add calls come in.
            this.tableLayoutPanel3.Controls.Add(this.dgPFW, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lPFWStatus, 0, 2);
            this.tableLayoutPanel3.Location = new Point(545, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            // Placed at x 545, the table ends at 545 + 552 = 1097, inside the 1103-wide page.
            // Anchoring on all sides lets it, and the docked grid and status label inside it, grow
            // with the form.
            this.tableLayoutPanel3.Size = new Size(552, 686);
            this.tableLayoutPanel3.TabIndex = 43;
            // 
            // dgPFW
            // 
            this.dgPFW.AllowUserToAddRows = false;
            this.dgPFW.AllowUserToDeleteRows = false;
            this.dgPFW.BackgroundColor = Color.White;
            this.dgPFW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPFW.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Dock Fill makes the grid take the whole 552 by 656 cell. Margin 0 drops the 3-pixel
            // gap a TableLayoutPanel otherwise keeps around a control, and that gap would make the
            // sizes above disagree.
            this.dgPFW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPFW.Location = new Point(0, 0);
            this.dgPFW.Margin = new System.Windows.Forms.Padding(0);
            this.dgPFW.Name = "dgPFW";
            this.dgPFW.ReadOnly = true;
            this.dgPFW.Size = new Size(552, 656);
            this.dgPFW.TabIndex = 38;
            // 
            // lPFWStatus
            // 
            this.lPFWStatus.BackColor = Color.GhostWhite;
            this.lPFWStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPFWStatus.Location = new Point(0, 661);
            this.lPFWStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lPFWStatus.Name = "lPFWStatus";
            this.lPFWStatus.Size = new Size(552, 25);
            this.lPFWStatus.TabIndex = 39;
            this.lPFWStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnWristFail
            // 
            this.btnWristFail.Location = new Point(281, 46);
            // The wrist row uses four 125-wide columns at x 15, 148, 281 and 414, 133 apart: 125
            // plus an 8-pixel gap. Each button sits over the picture box of the same column at y
            // 76.
            this.btnWristFail.Name = "btnWristFail";
            this.btnWristFail.Size = new Size(125, 26);
            this.btnWristFail.TabIndex = 14;
            this.btnWristFail.Text = "Wrist Fail";
            this.btnWristFail.UseVisualStyleBackColor = true;
            this.btnWristFail.Click += new EventHandler(this.btnWristFail_Click);
            // 
            // btnFootPrompt
            // 
            this.btnFootPrompt.Location = new Point(15, 189);
            this.btnFootPrompt.Name = "btnFootPrompt";
            this.btnFootPrompt.Size = new Size(125, 26);
            this.btnFootPrompt.TabIndex = 15;
            this.btnFootPrompt.Text = "Foot Prompt";
            this.btnFootPrompt.UseVisualStyleBackColor = true;
            this.btnFootPrompt.Click += new EventHandler(this.btnFootPrompt_Click);
            // 
            // rbPFWImageSet1
            // 
            this.rbPFWImageSet1.AutoSize = true;
            this.rbPFWImageSet1.Location = new Point(130, 16);
            this.rbPFWImageSet1.Name = "rbPFWImageSet1";
            this.rbPFWImageSet1.Size = new Size(142, 29);
            this.rbPFWImageSet1.TabIndex = 19;
            this.rbPFWImageSet1.TabStop = true;
            this.rbPFWImageSet1.Text = "Image Set 1";
            this.rbPFWImageSet1.UseVisualStyleBackColor = true;
            this.rbPFWImageSet1.Click += new EventHandler(this.rbImageSet1_Click);
            // 
            // btnWristPrompt
            // 
            this.btnWristPrompt.Location = new Point(15, 46);
            this.btnWristPrompt.Name = "btnWristPrompt";
            this.btnWristPrompt.Size = new Size(125, 26);
            this.btnWristPrompt.TabIndex = 15;
            this.btnWristPrompt.Text = "Wrist Prompt";
            this.btnWristPrompt.UseVisualStyleBackColor = true;
            this.btnWristPrompt.Click += new EventHandler(this.btnWristPrompt_Click);
            // 
            // btnLeftPass
            // 
            this.btnLeftPass.Location = new Point(148, 174);
            // The foot row splits each wrist column into a left and a right box, 63 wide and 62
            // apart. The pair at 148 and 210 spans 148 to 273, the same width as the 125-wide
            // wrist column above.
            this.btnLeftPass.Name = "btnLeftPass";
            this.btnLeftPass.Size = new Size(63, 41);
            this.btnLeftPass.TabIndex = 15;
            this.btnLeftPass.Text = "Left Pass";
            this.btnLeftPass.UseVisualStyleBackColor = true;
            this.btnLeftPass.Click += new EventHandler(this.btnLeftPass_Click);
            // 
            // btnPFWUpload
            // 
            this.btnPFWUpload.Location = new Point(245, 13);
            this.btnPFWUpload.Name = "btnPFWUpload";
            this.btnPFWUpload.Size = new Size(152, 27);
            this.btnPFWUpload.TabIndex = 18;
            this.btnPFWUpload.Text = "Update LORBELIX";
            this.btnPFWUpload.UseVisualStyleBackColor = true;
            this.btnPFWUpload.Click += new EventHandler(this.btnUploadFWImages_Click);
            // 
            // btnWristPass
            // 
            this.btnWristPass.Location = new Point(148, 46);
            this.btnWristPass.Name = "btnWristPass";
            this.btnWristPass.Size = new Size(125, 26);
            this.btnWristPass.TabIndex = 15;
            this.btnWristPass.Text = "Wrist Pass";
            this.btnWristPass.UseVisualStyleBackColor = true;
            this.btnWristPass.Click += new EventHandler(this.btnWristPass_Click);
            // 
            // btnRightPass
            // 
            this.btnRightPass.Location = new Point(210, 174);
            this.btnRightPass.Name = "btnRightPass";
            this.btnRightPass.Size = new Size(63, 41);
            this.btnRightPass.TabIndex = 15;
            this.btnRightPass.Text = "Right Pass";
            this.btnRightPass.UseVisualStyleBackColor = true;
            this.btnRightPass.Click += new EventHandler(this.btnRightPass_Click);
            // 
            // btnCopyImageFileFormat
            // 
            this.btnCopyImageFileFormat.Location = new Point(15, 476);
            this.btnCopyImageFileFormat.Name = "btnCopyImageFileFormat";
            this.btnCopyImageFileFormat.Size = new Size(195, 27);
            this.btnCopyImageFileFormat.TabIndex = 18;
            this.btnCopyImageFileFormat.Text = "Copy File Format";
            this.btnCopyImageFileFormat.UseVisualStyleBackColor = true;
            // Hidden at start, like btnPFWSaveCustom. Neither can be clicked until code makes it
            // visible.
            this.btnCopyImageFileFormat.Visible = false;
            this.btnCopyImageFileFormat.Click += new EventHandler(this.btnCopyImageFileFormat_Click);
            // 
            // btnPFWSaveCustom
            // 
            this.btnPFWSaveCustom.Location = new Point(245, 327);
            this.btnPFWSaveCustom.Name = "btnPFWSaveCustom";
            this.btnPFWSaveCustom.Size = new Size(294, 27);
            this.btnPFWSaveCustom.TabIndex = 18;
            this.btnPFWSaveCustom.Text = "Save As Custom Image Set";
            this.btnPFWSaveCustom.UseVisualStyleBackColor = true;
            this.btnPFWSaveCustom.Visible = false;
            this.btnPFWSaveCustom.Click += new EventHandler(this.btnImagesSave_Click);
            // 
            // btnLeftFail
            // 
            this.btnLeftFail.Location = new Point(281, 174);
            this.btnLeftFail.Name = "btnLeftFail";
            this.btnLeftFail.Size = new Size(63, 41);
            this.btnLeftFail.TabIndex = 15;
            this.btnLeftFail.Text = "Left Fail";
            this.btnLeftFail.UseVisualStyleBackColor = true;
            this.btnLeftFail.Click += new EventHandler(this.btnLeftFail_Click);
            // 
            // lPFW1
            // 
            this.lPFW1.BackColor = Color.WhiteSmoke;
            this.lPFW1.Location = new Point(16, 356);
            this.lPFW1.Name = "lPFW1";
            this.lPFW1.Size = new Size(195, 128);
            this.lPFW1.TabIndex = 17;
            // The format text ties the preview sizes together. Prompt and wrist images of 250 by
            // 185 at half scale come to 125 by 92.5, matching the 125 by 93 boxes. Foot images of
            // 125 by 185 at half scale come to 62.5 by 92.5, matching the 63 by 93 left and right
            // boxes.
            this.lPFW1.Text =
                "Image files:\r\nType = JPG\r\nBack Color = RGB(230,230,250)\r\nHeight = 185\r\nPromt Width = 250\r\nWrist Width = 250\r\nFoot Width = 125";
            // 
            // btnRightFail
            // 
            this.btnRightFail.Location = new Point(343, 174);
            this.btnRightFail.Name = "btnRightFail";
            this.btnRightFail.Size = new Size(63, 41);
            this.btnRightFail.TabIndex = 15;
            this.btnRightFail.Text = "Right Fail";
            this.btnRightFail.UseVisualStyleBackColor = true;
            this.btnRightFail.Click += new EventHandler(this.btnRightFail_Click);
            // 
            // btnWristNotTested
            // 
            this.btnWristNotTested.Location = new Point(414, 46);
            this.btnWristNotTested.Name = "btnWristNotTested";
            this.btnWristNotTested.Size = new Size(125, 26);
            this.btnWristNotTested.TabIndex = 13;
            this.btnWristNotTested.Text = "Wrist No Test";
            this.btnWristNotTested.UseVisualStyleBackColor = true;
            this.btnWristNotTested.Click += new EventHandler(this.btnWristNotTested_Click);
            // 
            // btnLeftNoTest
            // 
            this.btnLeftNoTest.Location = new Point(414, 174);
            this.btnLeftNoTest.Name = "btnLeftNoTest";
            this.btnLeftNoTest.Size = new Size(63, 41);
            this.btnLeftNoTest.TabIndex = 15;
            this.btnLeftNoTest.Text = "Left NoTest";
            this.btnLeftNoTest.UseVisualStyleBackColor = true;
            this.btnLeftNoTest.Click += new EventHandler(this.btnLeftNoTest_Click);
            // 
            // btnRightNoTest
            // 
            this.btnRightNoTest.Location = new Point(476, 174);
            this.btnRightNoTest.Name = "btnRightNoTest";
            this.btnRightNoTest.Size = new Size(63, 41);
            this.btnRightNoTest.TabIndex = 15;
            this.btnRightNoTest.Text = "Right NoTest";
            this.btnRightNoTest.UseVisualStyleBackColor = true;
            this.btnRightNoTest.Click += new EventHandler(this.btnRightNoTest_Click);
            // 
            // pbWristPrompt
            // 
            this.pbWristPrompt.BackColor = Color.Lavender;
            // No image is assigned in this method. Until code sets Image, the box shows only its
            // lavender back colour and border.
            this.pbWristPrompt.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbWristPrompt.Location = new Point(15, 76);
            this.pbWristPrompt.Margin = new System.Windows.Forms.Padding(0);
            this.pbWristPrompt.Name = "pbWristPrompt";
            this.pbWristPrompt.Size = new Size(125, 93);
            // Zoom keeps the image's aspect ratio and centres it. An image of another ratio leaves
            // bands of the back colour. Color.Lavender is RGB(230,230,250), the same back colour
            // the format text asks for, so those bands blend in.
            this.pbWristPrompt.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWristPrompt.TabIndex = 16;
            this.pbWristPrompt.TabStop = false;
            // 
            // pbFootPrompt
            // 
            this.pbFootPrompt.BackColor = Color.Lavender;
            this.pbFootPrompt.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFootPrompt.Location = new Point(15, 219);
            this.pbFootPrompt.Margin = new System.Windows.Forms.Padding(0);
            this.pbFootPrompt.Name = "pbFootPrompt";
            this.pbFootPrompt.Size = new Size(125, 93);
            this.pbFootPrompt.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFootPrompt.TabIndex = 16;
            this.pbFootPrompt.TabStop = false;
            // 
            // pbLeftPass
            // 
            this.pbLeftPass.BackColor = Color.Lavender;
            this.pbLeftPass.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLeftPass.Location = new Point(148, 219);
            this.pbLeftPass.Margin = new System.Windows.Forms.Padding(0);
            this.pbLeftPass.Name = "pbLeftPass";
            this.pbLeftPass.Size = new Size(63, 93);
            this.pbLeftPass.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLeftPass.TabIndex = 16;
            this.pbLeftPass.TabStop = false;
            // 
            // pbRightPass
            // 
            this.pbRightPass.BackColor = Color.Lavender;
            this.pbRightPass.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRightPass.Location = new Point(210, 219);
            this.pbRightPass.Margin = new System.Windows.Forms.Padding(0);
            this.pbRightPass.Name = "pbRightPass";
            this.pbRightPass.Size = new Size(63, 93);
            this.pbRightPass.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRightPass.TabIndex = 16;
            this.pbRightPass.TabStop = false;
            // 
            // pbWristNoTest
            // 
            this.pbWristNoTest.BackColor = Color.Lavender;
            this.pbWristNoTest.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbWristNoTest.Location = new Point(414, 76);
            this.pbWristNoTest.Margin = new System.Windows.Forms.Padding(0);
            this.pbWristNoTest.Name = "pbWristNoTest";
            this.pbWristNoTest.Size = new Size(125, 93);
            this.pbWristNoTest.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWristNoTest.TabIndex = 16;
            this.pbWristNoTest.TabStop = false;
            // 
            // pbLeftFail
            // 
            this.pbLeftFail.BackColor = Color.Lavender;
            this.pbLeftFail.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLeftFail.Location = new Point(281, 219);
            this.pbLeftFail.Margin = new System.Windows.Forms.Padding(0);
            this.pbLeftFail.Name = "pbLeftFail";
            this.pbLeftFail.Size = new Size(63, 93);
            this.pbLeftFail.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLeftFail.TabIndex = 16;
            this.pbLeftFail.TabStop = false;
            // 
            // pbWristFail
            // 
            this.pbWristFail.BackColor = Color.Lavender;
            this.pbWristFail.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbWristFail.Location = new Point(281, 76);
            this.pbWristFail.Margin = new System.Windows.Forms.Padding(0);
            this.pbWristFail.Name = "pbWristFail";
            this.pbWristFail.Size = new Size(125, 93);
            this.pbWristFail.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWristFail.TabIndex = 16;
            this.pbWristFail.TabStop = false;
            // 
            // pbRightFail
            // 
            this.pbRightFail.BackColor = Color.Lavender;
            this.pbRightFail.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRightFail.Location = new Point(343, 219);
            this.pbRightFail.Margin = new System.Windows.Forms.Padding(0);
            this.pbRightFail.Name = "pbRightFail";
            this.pbRightFail.Size = new Size(63, 93);
            this.pbRightFail.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRightFail.TabIndex = 16;
            this.pbRightFail.TabStop = false;
            // 
            // pbWristPass
            // 
            this.pbWristPass.BackColor = Color.Lavender;
            this.pbWristPass.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbWristPass.Location = new Point(148, 76);
            this.pbWristPass.Margin = new System.Windows.Forms.Padding(0);
            this.pbWristPass.Name = "pbWristPass";
            this.pbWristPass.Size = new Size(125, 93);
            this.pbWristPass.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWristPass.TabIndex = 16;
            this.pbWristPass.TabStop = false;
            // 
            // pbLeftNoTest
            // 
            this.pbLeftNoTest.BackColor = Color.Lavender;
            this.pbLeftNoTest.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLeftNoTest.Location = new Point(414, 219);
            this.pbLeftNoTest.Margin = new System.Windows.Forms.Padding(0);
            this.pbLeftNoTest.Name = "pbLeftNoTest";
            this.pbLeftNoTest.Size = new Size(63, 93);
            this.pbLeftNoTest.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLeftNoTest.TabIndex = 16;
            this.pbLeftNoTest.TabStop = false;
            // 
            // pbRightNoTest
            // 
            this.pbRightNoTest.BackColor = Color.Lavender;
            this.pbRightNoTest.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRightNoTest.Location = new Point(476, 219);
            this.pbRightNoTest.Margin = new System.Windows.Forms.Padding(0);
            this.pbRightNoTest.Name = "pbRightNoTest";
            this.pbRightNoTest.Size = new Size(63, 93);
            this.pbRightNoTest.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRightNoTest.TabIndex = 16;
            this.pbRightNoTest.TabStop = false;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = Color.GhostWhite;
            // label64 is added after the buttons it frames, so it stays behind them. It spans y 12
            // to 104, and the buttons at 44 and 77, each 27 high, end at 104. btnPSCapsGetCount at
            // y 110 lies just below the frame.
            this.tabPage10.Controls.Add(this.btnPSCapsCancel);
            this.tabPage10.Controls.Add(this.btnPSCapsGetList);
            this.tabPage10.Controls.Add(this.tabsPSCaps);
            this.tabPage10.Controls.Add(this.btnPSCapDelete);
            this.tabPage10.Controls.Add(this.label64);
            this.tabPage10.Controls.Add(this.btnPSCapsGetCount);
            this.tabPage10.Location = new Point(4, 32);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new Size(1103, 708);
            this.tabPage10.TabIndex = 2;
            this.tabPage10.Text = "Screen Captures";
            // 
            // btnPSCapsCancel
            // 
            this.btnPSCapsCancel.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Left)));
            // Anchored bottom-left, the hidden Cancel button keeps its gap to the page bottom as
            // the form grows. It ends at 660 + 40 = 700 of 708. It shares btnCancel_Click with
            // btnPUCancel.
            this.btnPSCapsCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPSCapsCancel.Location = new Point(18, 660);
            this.btnPSCapsCancel.Name = "btnPSCapsCancel";
            this.btnPSCapsCancel.Size = new Size(220, 40);
            this.btnPSCapsCancel.TabIndex = 56;
            this.btnPSCapsCancel.Text = "Cancel";
            this.btnPSCapsCancel.UseVisualStyleBackColor = true;
            this.btnPSCapsCancel.Visible = false;
            this.btnPSCapsCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnPSCapsGetList
            // 
            this.btnPSCapsGetList.Location = new Point(15, 44);
            this.btnPSCapsGetList.Name = "btnPSCapsGetList";
            this.btnPSCapsGetList.Size = new Size(220, 27);
            this.btnPSCapsGetList.TabIndex = 50;
            this.btnPSCapsGetList.Text = "Download Images";
            this.btnPSCapsGetList.UseVisualStyleBackColor = true;
            this.btnPSCapsGetList.Click += new EventHandler(this.btnPSCapsGetList_Click);
            // 
            // tabsPSCaps
            // 
            this.tabsPSCaps.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                        System.Windows.Forms.AnchorStyles.Bottom)
                                                       | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.tabsPSCaps.Controls.Add(this.tpPSCapImageList);
            this.tabsPSCaps.Controls.Add(this.tpPSCapLog);
            this.tabsPSCaps.ItemSize = new Size(130, 28);
            // Same fixed 130 by 28 headers as tabsPI. The pages start at (4, 32) and measure 851
            // by 657, that is 859 - 8 by 693 - 36.
            this.tabsPSCaps.Location = new Point(241, 12);
            this.tabsPSCaps.Margin = new System.Windows.Forms.Padding(0);
            this.tabsPSCaps.Name = "tabsPSCaps";
            this.tabsPSCaps.Padding = new Point(0, 0);
            this.tabsPSCaps.SelectedIndex = 0;
            this.tabsPSCaps.Size = new Size(859, 693);
            this.tabsPSCaps.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsPSCaps.TabIndex = 59;
            // 
            // tpPSCapImageList
            // 
            this.tpPSCapImageList.BackColor = Color.GhostWhite;
            this.tpPSCapImageList.Controls.Add(this.label67);
            this.tpPSCapImageList.Controls.Add(this.dgPSCapsList);
            this.tpPSCapImageList.Location = new Point(4, 32);
            this.tpPSCapImageList.Margin = new System.Windows.Forms.Padding(0);
            this.tpPSCapImageList.Name = "tpPSCapImageList";
            this.tpPSCapImageList.Size = new Size(851, 657);
            this.tpPSCapImageList.TabIndex = 0;
            this.tpPSCapImageList.Text = "Image List";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new Point(21, 7);
            this.label67.Name = "label67";
            this.label67.Size = new Size(244, 25);
            this.label67.TabIndex = 60;
            this.label67.Text = "Click image to View / Save";
            // 
            // dgPSCapsList
            // 
            this.dgPSCapsList.AllowUserToAddRows = false;
            this.dgPSCapsList.AllowUserToDeleteRows = false;
            this.dgPSCapsList.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                        System.Windows.Forms.AnchorStyles.Bottom)
                                                       | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPSCapsList.BackgroundColor = Color.GhostWhite;
            this.dgPSCapsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPSCapsList.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The list starts at y 30, just under the caption at y 7, which is 25 high.
            this.dgPSCapsList.Location = new Point(0, 30);
            this.dgPSCapsList.Margin = new System.Windows.Forms.Padding(0);
            this.dgPSCapsList.Name = "dgPSCapsList";
            this.dgPSCapsList.ReadOnly = true;
            this.dgPSCapsList.Size = new Size(855, 634);
            this.dgPSCapsList.TabIndex = 59;
            this.dgPSCapsList.TabStop = false;
            // The grid is read-only, so a click never starts an edit. CellClick is also raised for
            // column header clicks, and those arrive with RowIndex -1.
            this.dgPSCapsList.CellClick += new DataGridViewCellEventHandler(this.dgPSCapsList_CellClick);
            // 
            // tpPSCapLog
            // 
            this.tpPSCapLog.Controls.Add(this.dgPSCapsLog);
            this.tpPSCapLog.Location = new Point(4, 32);
            this.tpPSCapLog.Margin = new System.Windows.Forms.Padding(0);
            this.tpPSCapLog.Name = "tpPSCapLog";
            this.tpPSCapLog.Size = new Size(851, 657);
            this.tpPSCapLog.TabIndex = 1;
            this.tpPSCapLog.Text = "Log";
            // With visual styles on, UseVisualStyleBackColor lets the theme paint this page.
            // tpPSCapImageList is set to GhostWhite instead.
            this.tpPSCapLog.UseVisualStyleBackColor = true;
            // 
            // dgPSCapsLog
            // 
            this.dgPSCapsLog.AllowUserToAddRows = false;
            this.dgPSCapsLog.AllowUserToDeleteRows = false;
            this.dgPSCapsLog.BackgroundColor = Color.GhostWhite;
            this.dgPSCapsLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPSCapsLog.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPSCapsLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPSCapsLog.Location = new Point(0, 0);
            this.dgPSCapsLog.Margin = new System.Windows.Forms.Padding(0);
            this.dgPSCapsLog.Name = "dgPSCapsLog";
            this.dgPSCapsLog.ReadOnly = true;
            this.dgPSCapsLog.Size = new Size(851, 657);
            this.dgPSCapsLog.TabIndex = 58;
            this.dgPSCapsLog.TabStop = false;
            // 
            // btnPSCapDelete
            // 
            this.btnPSCapDelete.Location = new Point(15, 77);
            this.btnPSCapDelete.Name = "btnPSCapDelete";
            this.btnPSCapDelete.Size = new Size(220, 27);
            this.btnPSCapDelete.TabIndex = 50;
            this.btnPSCapDelete.Text = "Delete Images";
            this.btnPSCapDelete.UseVisualStyleBackColor = true;
            this.btnPSCapDelete.Click += new EventHandler(this.btnPSCapDelete_Click);
            // 
            // label64
            // 
            this.label64.BackColor = Color.Lavender;
            this.label64.Location = new Point(15, 12);
            this.label64.Name = "label64";
            this.label64.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label64.Size = new Size(220, 92);
            this.label64.TabIndex = 51;
            this.label64.Text = "Screen Captures";
            this.label64.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnPSCapsGetCount
            // 
            this.btnPSCapsGetCount.Location = new Point(15, 110);
            this.btnPSCapsGetCount.Name = "btnPSCapsGetCount";
            this.btnPSCapsGetCount.Size = new Size(220, 27);
            this.btnPSCapsGetCount.TabIndex = 50;
            this.btnPSCapsGetCount.Text = "Get Image Count";
            this.btnPSCapsGetCount.UseVisualStyleBackColor = true;
            this.btnPSCapsGetCount.Click += new EventHandler(this.btnPSCapsGetCount_Click);
            // 
            // tabPUserList
            // 
            this.tabPUserList.BackColor = Color.GhostWhite;
            this.tabPUserList.Controls.Add(this.lPUUUStat);
            this.tabPUserList.Controls.Add(this.pnlPUUpload);
            this.tabPUserList.Controls.Add(this.tlpPUU);
            this.tabPUserList.Controls.Add(this.btnPUCancel);
            this.tabPUserList.Controls.Add(this.btnPUCount);
            this.tabPUserList.Controls.Add(this.btnPUClear);
            this.tabPUserList.Controls.Add(this.btnPUDownload);
            this.tabPUserList.Controls.Add(this.lPU2);
            this.tabPUserList.Location = new Point(4, 32);
            this.tabPUserList.Name = "tabPUserList";
            this.tabPUserList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPUserList.Size = new Size(1111, 749);
            // TabIndex on a tab page does not fix its place in the tab strip. That place follows
            // the order the pages are added to their TabControl.
            this.tabPUserList.TabIndex = 1;
            this.tabPUserList.Text = "User List";
            // 
            // lPUUUStat
            // 
            this.lPUUUStat.AutoSize = true;
            this.lPUUUStat.Location = new Point(10, 408);
            this.lPUUUStat.Name = "lPUUUStat";
            this.lPUUUStat.Size = new Size(172, 25);
            this.lPUUUStat.TabIndex = 67;
            this.lPUUUStat.Text = "Total Upload Time";
            this.lPUUUStat.Visible = false;
            // 
            // pnlPUUpload
            // 
            this.pnlPUUpload.BackColor = Color.Lavender;
            // Child locations are relative to the panel. btnPUAdd at y 170 and btnPUUpload at y
            // 199, each 28 high, end at 227, within the panel's height of 228.
            this.pnlPUUpload.Controls.Add(this.lPU1);
            this.pnlPUUpload.Controls.Add(this.btnPUAdd);
            this.pnlPUUpload.Controls.Add(this.nudPPIDLength);
            this.pnlPUUpload.Controls.Add(this.lPU4);
            this.pnlPUUpload.Controls.Add(this.cbxPPLeadZeros);
            this.pnlPUUpload.Controls.Add(this.btnPUUpload);
            this.pnlPUUpload.Controls.Add(this.lPU5);
            this.pnlPUUpload.Controls.Add(this.label4);
            this.pnlPUUpload.Controls.Add(this.tbPUID2First);
            this.pnlPUUpload.Controls.Add(this.label11);
            this.pnlPUUpload.Controls.Add(this.tbPUIDFirst);
            this.pnlPUUpload.Controls.Add(this.tbPUIDCount);
            this.pnlPUUpload.Location = new Point(7, 142);
            this.pnlPUUpload.Name = "pnlPUUpload";
            this.pnlPUUpload.Size = new Size(220, 228);
            this.pnlPUUpload.TabIndex = 66;
            // 
            // lPU1
            // 
            this.lPU1.BackColor = Color.Lavender;
            this.lPU1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.lPU1.Location = new Point(3, 0);
            this.lPU1.Name = "lPU1";
            this.lPU1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lPU1.Size = new Size(220, 32);
            this.lPU1.TabIndex = 40;
            this.lPU1.Text = "User List";
            this.lPU1.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnPUAdd
            // 
            this.btnPUAdd.Location = new Point(0, 170);
            this.btnPUAdd.Name = "btnPUAdd";
            this.btnPUAdd.Size = new Size(220, 28);
            this.btnPUAdd.TabIndex = 39;
            this.btnPUAdd.Text = "Add IDs";
            this.btnPUAdd.UseVisualStyleBackColor = true;
            this.btnPUAdd.Click += new EventHandler(this.btnPUAdd_Click);
            // 
            // nudPPIDLength
            // 
            this.nudPPIDLength.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPPIDLength.Location = new Point(106, 142);
            this.nudPPIDLength.Name = "nudPPIDLength";
            this.nudPPIDLength.Size = new Size(61, 30);
            this.nudPPIDLength.TabIndex = 65;
            this.nudPPIDLength.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Center;
            // The int array holds the decimal's low, middle and high words plus a flags word, so
            // this value is 8. Minimum and Maximum keep the NumericUpDown defaults of 0 and 100. A
            // Value outside that range throws ArgumentOutOfRangeException, so a default above 100
            // needs Maximum raised before this line.
            this.nudPPIDLength.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // lPU4
            // 
            this.lPU4.AutoSize = true;
            this.lPU4.BackColor = Color.Lavender;
            this.lPU4.Location = new Point(42, 38);
            this.lPU4.Name = "lPU4";
            this.lPU4.Size = new Size(89, 25);
            this.lPU4.TabIndex = 40;
            this.lPU4.Text = "ID Count";
            // 
            // cbxPPLeadZeros
            // 
            this.cbxPPLeadZeros.AutoSize = true;
            this.cbxPPLeadZeros.BackColor = Color.Lavender;
            // Checked and CheckState describe the same state, and whichever is assigned last
            // decides it. A change to the default has to touch both lines.
            this.cbxPPLeadZeros.Checked = true;
            this.cbxPPLeadZeros.CheckState =
                System.Windows.Forms.CheckState.Checked;
            this.cbxPPLeadZeros.Location = new Point(22, 116);
            this.cbxPPLeadZeros.Name = "cbxPPLeadZeros";
            this.cbxPPLeadZeros.Size = new Size(218, 29);
            this.cbxPPLeadZeros.TabIndex = 64;
            this.cbxPPLeadZeros.Text = "Show Leading Zeros";
            this.cbxPPLeadZeros.UseVisualStyleBackColor = false;
            // 
            // btnPUUpload
            // 
            this.btnPUUpload.Location = new Point(0, 199);
            this.btnPUUpload.Name = "btnPUUpload";
            this.btnPUUpload.Size = new Size(220, 28);
            this.btnPUUpload.TabIndex = 39;
            this.btnPUUpload.Text = "Upload IDs";
            this.btnPUUpload.UseVisualStyleBackColor = true;
            this.btnPUUpload.Click += new EventHandler(this.btnPUUpload_Click);
            // 
            // lPU5
            // 
            this.lPU5.AutoSize = true;
            this.lPU5.BackColor = Color.Lavender;
            this.lPU5.Location = new Point(19, 64);
            this.lPU5.Name = "lPU5";
            this.lPU5.Size = new Size(119, 25);
            this.lPU5.TabIndex = 40;
            this.lPU5.Text = "First User ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Lavender;
            this.label4.Location = new Point(21, 90);
            this.label4.Name = "label4";
            this.label4.Size = new Size(117, 25);
            this.label4.TabIndex = 40;
            this.label4.Text = "First Test ID";
            // 
            // tbPUID2First
            // 
            this.tbPUID2First.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            // The fields at x 106 line up with the labels on their left. The rows are 26 apart
            // (35, 61, 87), and each label's text sits 3 lower (38, 64, 90).
            this.tbPUID2First.Location = new Point(106, 87);
            this.tbPUID2First.Name = "tbPUID2First";
            this.tbPUID2First.Size = new Size(61, 30);
            this.tbPUID2First.TabIndex = 41;
            // These defaults are plain text. Nothing here limits entry to digits, so anything
            // reading Text can receive non-numeric input.
            this.tbPUID2First.Text = "2001";
            this.tbPUID2First.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Lavender;
            this.label11.Location = new Point(36, 144);
            this.label11.Name = "label11";
            this.label11.Size = new Size(96, 25);
            this.label11.TabIndex = 40;
            this.label11.Text = "ID Length";
            // 
            // tbPUIDFirst
            // 
            this.tbPUIDFirst.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPUIDFirst.Location = new Point(106, 61);
            this.tbPUIDFirst.Name = "tbPUIDFirst";
            this.tbPUIDFirst.Size = new Size(61, 30);
            this.tbPUIDFirst.TabIndex = 41;
            this.tbPUIDFirst.Text = "1001";
            this.tbPUIDFirst.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPUIDCount
            // 
            this.tbPUIDCount.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPUIDCount.Location = new Point(106, 35);
            this.tbPUIDCount.Name = "tbPUIDCount";
            this.tbPUIDCount.Size = new Size(61, 30);
            this.tbPUIDCount.TabIndex = 41;
            this.tbPUIDCount.Text = "100";
            this.tbPUIDCount.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlpPUU
            // 
            this.tlpPUU.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                        System.Windows.Forms.AnchorStyles.Bottom)
                                                       | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            // Same split as tableLayoutPanel3. The 100% row gets 736 - 28 = 708 for tabsPU, and
            // the fixed 28-pixel row holds pnlBotPU at y 708. Placed at (244, 10), the table ends
            // at 1108 by 746, inside the 1111 by 749 page.
            this.tlpPUU.ColumnCount = 1;
            this.tlpPUU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPUU.Controls.Add(this.tabsPU, 0, 0);
            this.tlpPUU.Controls.Add(this.pnlBotPU, 0, 1);
            this.tlpPUU.Location = new Point(244, 10);
            this.tlpPUU.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPUU.Name = "tlpPUU";
            this.tlpPUU.RowCount = 2;
            this.tlpPUU.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPUU.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    28F));
            this.tlpPUU.Size = new Size(864, 736);
            this.tlpPUU.TabIndex = 2;
            // 
            // tabsPU
            // 
            this.tabsPU.Controls.Add(this.tabPUU);
            // Pages show in the order they are added: User List to Upload, Downloaded User List,
            // Log. Their TabIndex values are 0, 2 and 1, but TabIndex does not move a page in the
            // tab strip. SelectedIndex seen by tabPUsers_SelectedIndexChanged follows the add
            // order.
            this.tabsPU.Controls.Add(this.tabPUD);
            this.tabsPU.Controls.Add(this.tabPULog);
            this.tabsPU.Dock = System.Windows.Forms.DockStyle.Fill;
            // Three fixed 180-wide headers take 540 of the 864 width. The pages are 856 by 672,
            // that is 864 - 8 by 708 - 36.
            this.tabsPU.ItemSize = new Size(180, 28);
            this.tabsPU.Location = new Point(0, 0);
            this.tabsPU.Margin = new System.Windows.Forms.Padding(0);
            this.tabsPU.Name = "tabsPU";
            this.tabsPU.Padding = new Point(0, 0);
            this.tabsPU.SelectedIndex = 0;
            this.tabsPU.Size = new Size(864, 708);
            this.tabsPU.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsPU.TabIndex = 1;
            // SelectedIndex is set to 0 before this handler is attached, so that first assignment
            // does not run it. SelectedIndexChanged also fires when code sets SelectedIndex, not
            // only on a user click.
            this.tabsPU.SelectedIndexChanged += new EventHandler(this.tabPUsers_SelectedIndexChanged);
            // 
            // tabPUU
            // 
            this.tabPUU.Controls.Add(this.dgPUU);
            this.tabPUU.Location = new Point(4, 32);
            this.tabPUU.Margin = new System.Windows.Forms.Padding(0);
            this.tabPUU.Name = "tabPUU";
            this.tabPUU.Size = new Size(856, 672);
            this.tabPUU.TabIndex = 0;
            this.tabPUU.Text = "User List to Upload";
            this.tabPUU.UseVisualStyleBackColor = true;
            // 
            // dgPUU
            // 
            this.dgPUU.AllowUserToAddRows = false;
            this.dgPUU.AllowUserToDeleteRows = false;
            this.dgPUU.BackgroundColor = Color.GhostWhite;
            this.dgPUU.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPUU.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPUU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPUU.Location = new Point(0, 0);
            this.dgPUU.Margin = new System.Windows.Forms.Padding(0);
            this.dgPUU.Name = "dgPUU";
            this.dgPUU.ReadOnly = true;
            this.dgPUU.Size = new Size(856, 672);
            this.dgPUU.TabIndex = 0;
            this.dgPUU.CellClick += new DataGridViewCellEventHandler(this.dgPU_CellClick);
            // dg_MouseEnter is shared by dgPUU, dgPUD and dgPULog. The grid the pointer entered is
            // the one passed as sender.
            this.dgPUU.MouseEnter += new EventHandler(this.dg_MouseEnter);
            // 
            // tabPUD
            // 
            this.tabPUD.Controls.Add(this.btnPPUDClear);
            // Both buttons are added before dgPUD, which fills the page, so they are drawn in
            // front of the grid.
            this.tabPUD.Controls.Add(this.btnPPUDCopy);
            this.tabPUD.Controls.Add(this.dgPUD);
            this.tabPUD.Location = new Point(4, 32);
            this.tabPUD.Margin = new System.Windows.Forms.Padding(0);
            this.tabPUD.Name = "tabPUD";
            this.tabPUD.Size = new Size(856, 672);
            this.tabPUD.TabIndex = 2;
            this.tabPUD.Text = "Downloaded User List";
            this.tabPUD.UseVisualStyleBackColor = true;
            // 
            // btnPPUDClear
            // 
            this.btnPPUDClear.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Left)));
            this.btnPPUDClear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPPUDClear.Location = new Point(78, 892);
            this.btnPPUDClear.Name = "btnPPUDClear";
            this.btnPPUDClear.Size = new Size(70, 28);
            this.btnPPUDClear.TabIndex = 2;
            this.btnPPUDClear.Text = "Clear";
            this.btnPPUDClear.UseVisualStyleBackColor = true;
            this.btnPPUDClear.Click += new EventHandler(this.btnPPUDClear_Click);
            // 
            // btnPPUDCopy
            // 
            this.btnPPUDCopy.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Left)));
            this.btnPPUDCopy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPPUDCopy.Location = new Point(0, 892);
            this.btnPPUDCopy.Name = "btnPPUDCopy";
            this.btnPPUDCopy.Size = new Size(70, 28);
            this.btnPPUDCopy.TabIndex = 2;
            this.btnPPUDCopy.Text = "Copy";
            this.btnPPUDCopy.UseVisualStyleBackColor = true;
            this.btnPPUDCopy.Click += new EventHandler(this.btnPPUDCopy_Click);
            // 
            // dgPUD
            // 
            this.dgPUD.AllowUserToAddRows = false;
            this.dgPUD.AllowUserToDeleteRows = false;
            this.dgPUD.BackgroundColor = Color.GhostWhite;
            this.dgPUD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPUD.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPUD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPUD.Location = new Point(0, 0);
            this.dgPUD.Margin = new System.Windows.Forms.Padding(0);
            this.dgPUD.Name = "dgPUD";
            this.dgPUD.ReadOnly = true;
            this.dgPUD.Size = new Size(856, 672);
            this.dgPUD.TabIndex = 1;
            this.dgPUD.MouseEnter += new EventHandler(this.dg_MouseEnter);
            // 
            // tabPULog
            // 
            this.tabPULog.Controls.Add(this.btnPPULogClear);
            // As on tabPUD, the buttons go in before the filling grid so they stay in front of it.
            this.tabPULog.Controls.Add(this.btnPPULogCopy);
            this.tabPULog.Controls.Add(this.dgPULog);
            this.tabPULog.Location = new Point(4, 32);
            this.tabPULog.Margin = new System.Windows.Forms.Padding(0);
            this.tabPULog.Name = "tabPULog";
            this.tabPULog.Size = new Size(856, 672);
            this.tabPULog.TabIndex = 1;
            this.tabPULog.Text = "Log";
            this.tabPULog.UseVisualStyleBackColor = true;
            // 
            // btnPPULogClear
            // 
            this.btnPPULogClear.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Left)));
            this.btnPPULogClear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPPULogClear.Location = new Point(81, 889);
            this.btnPPULogClear.Name = "btnPPULogClear";
            this.btnPPULogClear.Size = new Size(70, 28);
            this.btnPPULogClear.TabIndex = 1;
            this.btnPPULogClear.Text = "Clear";
            this.btnPPULogClear.UseVisualStyleBackColor = true;
            this.btnPPULogClear.Click += new EventHandler(this.btnPPULogClear_Click);
            // 
            // btnPPULogCopy
            // 
            this.btnPPULogCopy.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Left)));
            this.btnPPULogCopy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPPULogCopy.Location = new Point(3, 889);
            this.btnPPULogCopy.Name = "btnPPULogCopy";
            this.btnPPULogCopy.Size = new Size(70, 28);
            this.btnPPULogCopy.TabIndex = 1;
            this.btnPPULogCopy.Text = "Copy";
            this.btnPPULogCopy.UseVisualStyleBackColor = true;
            this.btnPPULogCopy.Click += new EventHandler(this.btnPPULogCopy_Click);
            // 
            // dgPULog
            // 
            this.dgPULog.BackgroundColor = Color.GhostWhite;
            this.dgPULog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPULog.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPULog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPULog.Location = new Point(0, 0);
            this.dgPULog.Name = "dgPULog";
            this.dgPULog.Size = new Size(856, 672);
            this.dgPULog.TabIndex = 0;
            this.dgPULog.MouseEnter += new EventHandler(this.dg_MouseEnter);
            // 
            // pnlBotPU
            // 
            this.pnlBotPU.Controls.Add(this.lPUStatus);
            // lPUStatus is anchored Top, Left and Right, so it widens with the panel. The two
            // buttons are anchored Top and Right and keep their 70-pixel widths at the right edge.
            // Clear ends at 794 + 70 = 864, flush with the panel, and Copy runs 718 to 788, just
            // past the label's end at 715.
            this.pnlBotPU.Controls.Add(this.btnPUClearDG);
            this.pnlBotPU.Controls.Add(this.btnPUCopy);
            this.pnlBotPU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBotPU.Location = new Point(0, 708);
            this.pnlBotPU.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBotPU.Name = "pnlBotPU";
            this.pnlBotPU.Size = new Size(864, 28);
            this.pnlBotPU.TabIndex = 3;
            // 
            // lPUStatus
            // 
            this.lPUStatus.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.lPUStatus.Location = new Point(0, 0);
            this.lPUStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lPUStatus.Name = "lPUStatus";
            this.lPUStatus.Size = new Size(715, 24);
            this.lPUStatus.TabIndex = 42;
            this.lPUStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnPUClearDG
            // 
            this.btnPUClearDG.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top |
                                                      System.Windows.Forms.AnchorStyles.Right)));
            this.btnPUClearDG.Location = new Point(794, 1);
            this.btnPUClearDG.Name = "btnPUClearDG";
            this.btnPUClearDG.Size = new Size(70, 28);
            this.btnPUClearDG.TabIndex = 39;
            this.btnPUClearDG.Text = "Clear";
            this.btnPUClearDG.UseVisualStyleBackColor = true;
            this.btnPUClearDG.Click += new EventHandler(this.btnPUClearDG_Click);
            // 
            // btnPUCopy
            // 
            this.btnPUCopy.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top |
                                                      System.Windows.Forms.AnchorStyles.Right)));
            this.btnPUCopy.Location = new Point(718, 1);
            this.btnPUCopy.Name = "btnPUCopy";
            this.btnPUCopy.Size = new Size(70, 28);
            this.btnPUCopy.TabIndex = 39;
            this.btnPUCopy.Text = "Copy";
            this.btnPUCopy.UseVisualStyleBackColor = true;
            this.btnPUCopy.Click += new EventHandler(this.btnPUCopyDG_Click);
            // 
            // btnPUCancel
            // 
            this.btnPUCancel.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Left)));
            this.btnPUCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPUCancel.Location = new Point(10, 699);
            this.btnPUCancel.Name = "btnPUCancel";
            this.btnPUCancel.Size = new Size(220, 40);
            this.btnPUCancel.TabIndex = 63;
            this.btnPUCancel.Text = "Cancel";
            this.btnPUCancel.UseVisualStyleBackColor = true;
            this.btnPUCancel.Visible = false;
            // btnPUCancel and btnPSCapsCancel share btnCancel_Click, and both start hidden.
            // Anchored bottom-left, this one spans y 699 to 739, clear of the 749 page bottom.
            this.btnPUCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnPUCount
            // 
            this.btnPUCount.Location = new Point(10, 37);
            this.btnPUCount.Name = "btnPUCount";
            this.btnPUCount.Size = new Size(220, 28);
            this.btnPUCount.TabIndex = 39;
            this.btnPUCount.Text = "Get ID Count";
            this.btnPUCount.UseVisualStyleBackColor = true;
            this.btnPUCount.Click += new EventHandler(this.btnPUCount_Click);
            // 
            // btnPUClear
            // 
            this.btnPUClear.Location = new Point(10, 109);
            this.btnPUClear.Name = "btnPUClear";
            this.btnPUClear.Size = new Size(220, 28);
            this.btnPUClear.TabIndex = 39;
            this.btnPUClear.Text = "Clear IDs";
            this.btnPUClear.UseVisualStyleBackColor = true;
            this.btnPUClear.Click += new EventHandler(this.btnPUClear_Click);
            // 
            // btnPUDownload
            // 
            this.btnPUDownload.Location = new Point(10, 73);
            this.btnPUDownload.Name = "btnPUDownload";
            this.btnPUDownload.Size = new Size(220, 28);
            this.btnPUDownload.TabIndex = 39;
            this.btnPUDownload.Text = "Download IDs";
            this.btnPUDownload.UseVisualStyleBackColor = true;
            this.btnPUDownload.Click += new EventHandler(this.btnPUDownload_Click);
            // 
            // lPU2
            // 
            this.lPU2.BackColor = Color.Lavender;
            this.lPU2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.lPU2.Location = new Point(10, 10);
            this.lPU2.Name = "lPU2";
            this.lPU2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            // lPU2 is added last among the page's controls, so it is drawn behind the Get ID
            // Count, Download IDs and Clear IDs buttons placed on it at y 37, 73 and 109.
            this.lPU2.Size = new Size(220, 119);
            this.lPU2.TabIndex = 40;
            this.lPU2.Text = "ID Functions";
            this.lPU2.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPLogs
            // 
            this.tabPLogs.BackColor = Color.GhostWhite;
            this.tabPLogs.Controls.Add(this.btnPLGetNetLog);
            this.tabPLogs.Controls.Add(this.tlpPLogs);
            this.tabPLogs.Controls.Add(this.btnPLGetHID);
            this.tabPLogs.Controls.Add(this.btnPLGetWD);
            this.tabPLogs.Controls.Add(this.btnPLGetV5Log);
            this.tabPLogs.Controls.Add(this.btnPLGetComBC);
            this.tabPLogs.Controls.Add(this.btnPLCancel);
            this.tabPLogs.Controls.Add(this.btnPLGetComXi);
            this.tabPLogs.Controls.Add(this.btnPLGetSys);
            this.tabPLogs.Controls.Add(this.lPLFactory);
            this.tabPLogs.Controls.Add(this.lPL1);
            this.tabPLogs.Location = new Point(4, 32);
            this.tabPLogs.Name = "tabPLogs";
            this.tabPLogs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPLogs.Size = new Size(1111, 749);
            this.tabPLogs.TabIndex = 4;
            this.tabPLogs.Text = "Logs";
            // 
            // btnPLGetNetLog
            // 
            this.btnPLGetNetLog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            this.btnPLGetNetLog.Location = new Point(10, 147);
            this.btnPLGetNetLog.Name = "btnPLGetNetLog";
            this.btnPLGetNetLog.Size = new Size(220, 27);
            this.btnPLGetNetLog.TabIndex = 6;
            // TabStop false keeps this button out of the Tab key order while it stays clickable.
            this.btnPLGetNetLog.TabStop = false;
            this.btnPLGetNetLog.Text = "Network Log";
            this.btnPLGetNetLog.UseVisualStyleBackColor = true;
            this.btnPLGetNetLog.Click += new EventHandler(this.btnPLGetNetLog_Click);
            // 
            // tlpPLogs
            // 
            this.tlpPLogs.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                        System.Windows.Forms.AnchorStyles.Bottom)
                                                       | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPLogs.ColumnCount = 1;
            this.tlpPLogs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent, 100F));
            // panel7 is added before tabsPL. The explicit column and row still put tabsPL in row 0
            // and panel7 in row 1, so the cell arguments, not the add order, decide the layout.
            this.tlpPLogs.Controls.Add(this.panel7, 0, 1);
            this.tlpPLogs.Controls.Add(this.tabsPL, 0, 0);
            // The table sits at the same (244, 10) as tlpPUU on the User List page, so the
            // right-hand areas line up between the two pages.
            this.tlpPLogs.Location = new Point(244, 10);
            this.tlpPLogs.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPLogs.Name = "tlpPLogs";
            this.tlpPLogs.RowCount = 2;
        }
    }
}
