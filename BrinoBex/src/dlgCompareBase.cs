using System.Data;
using System.Windows.Forms;

namespace BrinoBex
{
    /// <summary>
    /// Lists the settings that differ between a unit and the screen. ShowDialog returns Abort
    /// without showing anything when all of them match.
    /// </summary>
    public class dlgCompareBase : dlgBase
    {
        public DataTable dtDiff = new DataTable("diff");
        private DataGridView dg;

        protected dlgCompareBase(string pTitle) : base(pTitle, 480, 360)
        {
            dtDiff.Columns.Add("Setting");
            dtDiff.Columns.Add("Unit");
            dtDiff.Columns.Add("Screen");
            this.dg = add(new DataGridView { Height = 290, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, DataSource = dtDiff });
        }

        protected void diff(string pName, string pUnit, string pScreen)
        {
            if (pUnit != pScreen) dtDiff.Rows.Add(pName, pUnit, pScreen);
        }

        public new DialogResult ShowDialog()
        {
            return dtDiff.Rows.Count == 0 ? DialogResult.Abort : base.ShowDialog();
        }
    }
}
