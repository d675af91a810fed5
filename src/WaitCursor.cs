/*
 * Shows the wait cursor on a form and application-wide from construction until Dispose, so a using
 * block can wrap slow work; Dispose restores defaults, not earlier cursors.
 */
using System;
using System.Windows.Forms;

namespace TSOTimer
{
    public class WaitCursor : IDisposable
    {
        private readonly Form frm;

        public WaitCursor(Form frm)
        {
            this.frm = frm;
            frm.UseWaitCursor = true;
            frm.Cursor = Cursors.WaitCursor;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            frm.UseWaitCursor = false;
            frm.Cursor = Cursors.Default;
            Cursor.Current = Cursors.Default;
        }
    }
}
