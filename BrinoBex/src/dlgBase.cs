/*
 * Subclass constructors run after this base constructor, so by the time they call add, the panel,
 * the button bar and ClientSize already exist, and each added control lands below the last. Cancel
 * closes without calling ok(), so a subclass's public result fields keep whatever its constructor
 * put there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// The frame the small dialogs share: their controls stack top-down in pnl, above OK and
    /// Cancel. OK runs ok() to read the controls, then closes with DialogResult.OK.
    /// </summary>
    public class dlgBase : Form
    {
        protected FlowLayoutPanel pnl;
        protected Button btnOK;
        protected Button btnCancel;
        private FlowLayoutPanel pnlButtons;

        protected dlgBase(string pTitle, int pWidth, int pHeight)
        {
            this.pnl = new FlowLayoutPanel();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.pnl.Dock = DockStyle.Fill;
            this.pnl.FlowDirection = FlowDirection.TopDown;
            this.pnl.WrapContents = false;
            this.pnl.AutoScroll = true;
            this.pnl.Padding = new Padding(6);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 36;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            // RightToLeft flow puts the first control added at the right edge, so Cancel ends up
            // rightmost with OK to its left.
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnl);
            // Docking is laid out from the last-added control back, so the bottom bar takes its
            // strip before pnl fills the remainder.
            this.Controls.Add(this.pnlButtons);
            // Enter clicks OK, which runs ok(); Esc clicks Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(pWidth, pHeight);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = pTitle;
        }

        /// <summary>
        /// Adds a control under the previous one, as wide as the dialog.
        /// </summary>
        protected T add<T>(T pC) where T : Control
        {
            // Each control is 24 pixels narrower than the client area, e.g. 276 in a 300-wide
            // dialog; a later ClientSize change doesn't resize controls that were already added.
            pC.Width = this.ClientSize.Width - 24;
            this.pnl.Controls.Add(pC);
            return pC;
        }

        protected Label addLabel(string pText) { return add(new Label { Text = pText, AutoSize = false, Height = 20 }); }

        /// <summary>
        /// Display-only dialogs leave this empty, so OK just closes them.
        /// </summary>
        protected virtual void ok() { }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ok();
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
