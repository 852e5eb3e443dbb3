namespace BrinoBex {
    partial class ucIPs {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.lTotal = new System.Windows.Forms.Label();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 20);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(153, 148);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.dg, 0, 1);
            this.tlp.Controls.Add(this.lTotal, 0, 2);
            this.tlp.Controls.Add(this.cbxAll, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(153, 198);
            this.tlp.TabIndex = 1;
            // 
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.BackColor = System.Drawing.Color.Lavender;
            this.lTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTotal.Location = new System.Drawing.Point(0, 168);
            this.lTotal.Margin = new System.Windows.Forms.Padding(0);
            this.lTotal.Name = "lTotal";
            this.lTotal.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lTotal.Size = new System.Drawing.Size(153, 30);
            this.lTotal.TabIndex = 1;
            this.lTotal.Text = "Total: 0  Selected: 0";
            this.lTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.BackColor = System.Drawing.Color.Lavender;
            this.cbxAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAll.Location = new System.Drawing.Point(0, 0);
            this.cbxAll.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cbxAll.Size = new System.Drawing.Size(153, 20);
            this.cbxAll.TabIndex = 2;
            this.cbxAll.Text = " IP Addresses";
            this.cbxAll.UseVisualStyleBackColor = false;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // ucIPs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp);
            this.Name = "ucIPs";
            this.Size = new System.Drawing.Size(153, 198);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.CheckBox cbxAll;
    }
}
