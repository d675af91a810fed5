/*
 * Dialog for choosing either a duration in days, hours, minutes and seconds or a pair of dates.
 * The constructor translates its texts, and each change to a number field shows the moment the
 * duration would end, counted from now. The first date picker keeps the second from going earlier
 * than itself.
 */
using System;
using System.Windows.Forms;

namespace TSOTimer
{
    public partial class frmValitseAika : Form
    {
        public frmValitseAika()
        {
            InitializeComponent();

            Käännökset.KäännäLomake(this);

            // The designer text "-" is cleared so the label stays empty until a nonzero duration
            // is entered.
            lblLopetusaika.Text = "";
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            numPäivät.Value = 0;
            numTunnit.Value = 0;
            numMinuutit.Value = 0;
            numSekunnit.Value = 0;
            numMinuutit.Focus();
            // Puts the caret on the minutes field with its first character selected, ready for
            // typing.
            numMinuutit.Select(0, 1);
        }

        private void dtpPvm1_ValueChanged(object sender, EventArgs e)
        {
            // Raising MinDate keeps the second date from being earlier than the first.
            dtpPvm2.MinDate = dtpPvm1.Value;
        }

        public void numAikaNytChanged(object sender, EventArgs e)
        {
            lblLopetusaika.Text = "";
            // An all-zero duration leaves the end-time label empty.
            if (numPäivät.Value > 0 || numTunnit.Value > 0 || numMinuutit.Value > 0 || numSekunnit.Value > 0)
            {
                // Example: at 10:00 with 1 day, 2 hours and 30 minutes the label shows the next
                // day at 12:30.
                DateTime dt = DateTime.Now;
                dt = dt.AddDays(Convert.ToDouble(numPäivät.Value));
                dt = dt.AddHours(Convert.ToDouble(numTunnit.Value));
                dt = dt.AddMinutes(Convert.ToDouble(numMinuutit.Value));
                dt = dt.AddSeconds(numSekunnit.Value.ToInt());
                lblLopetusaika.Text = "🕑 " + Apukomennot.MuotoileAika(dt, true);
            }
        }
    }
}
