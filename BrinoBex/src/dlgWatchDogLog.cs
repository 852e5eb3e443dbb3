/*
 * Shows log text, cleaned up, in a read-only scrolling box.
 */
using System.Windows.Forms;
using DradaRa;

namespace BrinoBex
{
    /// <summary>
    /// Shows the watchdog log text downloaded from a unit.
    /// </summary>
    public class dlgWatchDogLog : dlgBase
    {
        public TextBox tbLog;

        public dlgWatchDogLog(ref ccGlobal pG, string pText) : base("Watchdog Log", 600, 420)
        {
            InitializeComponent();
            // NULs are dropped. CRLF is first folded to LF so the next step doesn't double it,
            // then each LF becomes the CRLF a TextBox needs to break lines.
            tbLog.Text = pText.Replace("\0", "").Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void InitializeComponent() { this.tbLog = add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Height = 350 }); }
    }
}
