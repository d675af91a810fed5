/*
 * Creates or edits one timer entry in the main timer form's list, as either a countdown of days,
 * hours and minutes or a time of day on chosen weekdays. The constructor tags the preset name menu
 * items, translates the form and labels the weekday boxes with the current culture's
 * abbreviations. On OK the input is validated, then a new Ajastinaika is appended or the selected
 * one is fetched and its fields are written. The caller sets uusiValinta first; when it is false,
 * lstAjat must have a selected item.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TSOTimer
{
    public partial class frmAjastinaika : Form
    {
        /// <summary>
        /// True appends a new item to lstAjat; false edits the item at its SelectedIndex.
        /// </summary>
        public bool uusiValinta;

        /// <summary>
        /// Category key of the last preset picked from the name menu; it stays empty until a preset
        /// is clicked.
        /// </summary>
        private string valittuLuokitus = "";

        public frmAjastinaika()
        {
            InitializeComponent();

            foreach (ToolStripItem tsm in cmNimivalinnat.Items)
            {
                if (tsm is ToolStripMenuItem)
                {
                    ToolStripMenuItem valinta = tsm as ToolStripMenuItem;
                    // The tag keeps the text after the first dot, e.g. "K:bufftype.ShopCooldown"
                    // gives "ShopCooldown"; it must be read before translation replaces Text.
                    valinta.Tag = valinta.Text.Substring(valinta.Text.IndexOf(".") + 1);
                    valinta.Click += miNimivalinta;
                }
            }

            Käännökset.KäännäLomake(this);

            foreach (CheckBox chk in pnlPäivät.Controls)
            {
                int tag = chk.Tag.ToInt();

                // Tags run 1 to 7 from Monday to Sunday, while DayOfWeek counts Sunday as 0, so
                // tag 7 maps to 0.
                if (tag == 7) tag = 0;

                chk.Text = DateTimeFormatInfo.CurrentInfo.GetAbbreviatedDayName((DayOfWeek)tag);
            }
        }

        private void btnValintaTallenna_Click(object sender, EventArgs e)
        {
            if (edtValintanimi.Text.Trim().Length < 3)
            {
                MessageBox.Show(Käännökset.Käännös("global.WarningNameShort"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                edtValintanimi.Focus();
                // A failed check leaves DialogResult None, which keeps the dialog open.
                this.DialogResult = DialogResult.None;
                return;
            }
            else if (rbValintaLähtölaskenta.Checked && numPäivät.Value == 0 && numTunnit.Value == 0 && numMinuutit.Value == 0)
            {
                MessageBox.Show(Käännökset.Käännös("windowTimer.WarningOptionTime"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None;
                return;
            }

            string strPäivät = "";

            // Sorting by tag keeps the string in day order whatever the control order, e.g. Monday
            // and Friday checked give "15".
            foreach (CheckBox chk in pnlPäivät.Controls.Cast<CheckBox>().OrderBy(x => x.Tag.ToInt()))
            {
                if (chk.Checked) strPäivät += chk.Tag.ToString();
            }

            if (rbValintaAika.Checked && strPäivät == "")
            {
                MessageBox.Show(Käännökset.Käännös("windowTimer.WarningOptionDays"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None;
                return;
            }

            string strNimi = edtValintanimi.Text;
            // E.g. 1 day, 2 hours and 30 minutes give 86400 + 7200 + 1800 = 95400 seconds.
            int intAika = new TimeSpan(numPäivät.Value.ToInt(), numTunnit.Value.ToInt(), numMinuutit.Value.ToInt(), 0).TotalSeconds.ToInt();

            Ajastinaika item;

            if (uusiValinta)
            {
                item = new Ajastinaika();

                // Lisää uusi
                frmAjastin.instanssi.lstAjat.Items.Add(item);
            }
            else
            {
                // Muokkaa olemassa olevaa
                item = frmAjastin.instanssi.lstAjat.Items[frmAjastin.instanssi.lstAjat.SelectedIndex] as Ajastinaika;
            }

            // The category is set only while the name still equals the translated preset text, so
            // a hand-edited name keeps the item's old category.
            if (valittuLuokitus != "" && strNimi == Käännökset.Käännös("bufftype." + valittuLuokitus))
            {
                item.luokitus = valittuLuokitus;
            }

            // nimi is written only when the trimmed text differs from the item's Selite.
            if (strNimi.Trim() != item.Selite)
            {
                item.nimi = strNimi.Trim();
            }

            if (rbValintaLähtölaskenta.Checked)
            {
                // Each branch writes only its own type's fields and leaves the other type's fields
                // on the item as they were.
                item.tyyppi = 0;
                item.sekunnit = intAika;
            }
            else
            {
                item.tyyppi = 1;
                item.aika = dtpAika.Value;
                item.päivät = strPäivät;
            }

            // Set only once every check passes: Mono closes a modal form as soon as it is set.
            this.DialogResult = DialogResult.OK;
        }

        private void numMäärä_Enter(object sender, EventArgs e)
        {
            NumericUpDown numeric = (NumericUpDown)sender;

            // Selecting a zero lets the first typed digit replace it.
            if (numeric.Value == 0)
            {
                numeric.Select(0, numeric.Text.Length);
            }
        }

        private void frmAjastinaika_Shown(object sender, EventArgs e)
        {
            edtValintanimi.Focus();
            edtValintanimi.SelectionStart = edtValintanimi.Text.Length;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            numPäivät.Value = Decimal.Zero;
            numTunnit.Value = Decimal.Zero;
            numMinuutit.Value = Decimal.Zero;
            numTunnit.Focus();
            // After the reset the text is the single "0", so this selects it for overtyping.
            numTunnit.Select(0, 1);
        }

        private void btnVakioNimet_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button's lower edge.
            cmNimivalinnat.Show(sender as Control, new Point(0, btnVakioNimet.Height));
        }

        private void miNimivalinta(object sender, EventArgs e)
        {
            valittuLuokitus = (sender as ToolStripMenuItem).Tag.ToString();
            edtValintanimi.Text = (sender as ToolStripMenuItem).Text;
        }
    }
}
