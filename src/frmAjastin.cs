/*
 * Edits one timer: its name, icon, group, linked timer, notification and colour settings, and an
 * ordered list of time options (Ajastinaika objects) kept directly as the items of lstAjat. The
 * constructor fills the group and linked-timer dropdowns and a nested "copy options" submenu from
 * frmMain.instanssi's groups and timers, leaving out the timer being edited. Options are added
 * through the cmLisää menu (custom option, buff durations, separator row), reordered by drag and
 * drop, duplicated, edited or deleted. btnOK_Click checks the result before it sets DialogResult.
 * The public controls, ValitseRyhmä and ValitseLinkitetty let code outside this form fill and read
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TSOTimer
{
    public partial class frmAjastin : Form
    {
        /// <summary>
        /// ajastin is null for a new timer; here it is used only to keep the timer itself out of
        /// the link and copy lists.
        /// </summary>
        public frmAjastin(Ajastin ajastin)
        {
            // The static field refers to the most recently constructed form.
            instanssi = this;
            
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            // Clears the "-" placeholder that the Designer puts in the end-time label.
            lblLopetusaika.Text = "";
            
            dlgAvaa.Title = Käännökset.Käännös("global.ButtonSelect") + " .png";

            // The blank entry at index 0 stands for "no group", so ValitseRyhmä("") selects it.
            ddlRyhmät.Items.Add(new ListaItem("", ""));
            foreach (Ryhmä ryhmä in frmMain.instanssi.ryhmät.OrderBy(x => x.nimi)) ddlRyhmät.Items.Add(new ListaItem(ryhmä.tunniste, ryhmä.nimi));

            // Index 0 is the blank "no link" entry; btnOK_Click relies on this by checking only
            // SelectedIndex > 0.
            ddlLinkitettyAjastin.Items.Add(new ListaItem("", ""));
            foreach (Ajastin linkitettävä in frmMain.instanssi.ajastimet.OrderBy(x => x.nimi))
                if (ajastin == null || linkitettävä.tunniste != ajastin.tunniste) ddlLinkitettyAjastin.Items.Add(new ListaItem(linkitettävä.tunniste, linkitettävä.nimi));

            // Add returns the new item's index, which is used below to reach the "Ungrouped"
            // submenu and fill it with timers whose ryhmä is empty.
            int hakemistonro = miKopioiValinnat.DropDownItems.Add(new ToolStripMenuItem(Käännökset.Käännös("groups.Ungrouped")));
            foreach (Ajastin kopioitava in frmMain.instanssi.ajastimet.Where(x => x.ryhmä == "" && (ajastin == null || x.tunniste != ajastin.tunniste)).OrderBy(x => x.nimi))
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(kopioitava.nimi);
                mi.Tag = kopioitava;
                mi.Click += new EventHandler(miKopioitava_Click);
                (miKopioiValinnat.DropDownItems[hakemistonro] as ToolStripMenuItem).DropDownItems.Add(mi);
            }
            // An empty "Ungrouped" submenu is removed, so it appears only when such timers exist.
            if ((miKopioiValinnat.DropDownItems[hakemistonro] as ToolStripMenuItem).DropDownItems.Count == 0) miKopioiValinnat.DropDownItems.RemoveAt(hakemistonro);

            // Groups are listed here by their jnro order, but by name in the group dropdown.
            foreach (Ryhmä ryhmä in frmMain.instanssi.ryhmät.OrderBy(x => x.jnro))
            {
                hakemistonro = miKopioiValinnat.DropDownItems.Add(new ToolStripMenuItem(ryhmä.nimi));
                foreach (Ajastin kopioitava in frmMain.instanssi.ajastimet.Where(x => x.ryhmä == ryhmä.tunniste && (ajastin == null || x.tunniste != ajastin.tunniste)).OrderBy(x => x.nimi))
                {
                    ToolStripMenuItem mi = new ToolStripMenuItem(kopioitava.nimi);
                    mi.Tag = kopioitava;
                    mi.Click += new EventHandler(miKopioitava_Click);
                    (miKopioiValinnat.DropDownItems[hakemistonro] as ToolStripMenuItem).DropDownItems.Add(mi);
                }
            }
        }

        /// <summary>
        /// Appends to the current list the result of Kopioi for each option of the timer stored in
        /// the clicked item's Tag, after any options already in the list.
        /// </summary>
        private void miKopioitava_Click(object sender, EventArgs e)
        {
            foreach (Ajastinaika aika in ((sender as ToolStripMenuItem).Tag as Ajastin).ajat) lstAjat.Items.Add(aika.Kopioi());
        }

        /// <summary>
        /// Selects the first entry whose Arvo equals tunniste; if none matches, the current
        /// selection is left as it is.
        /// </summary>
        public void ValitseRyhmä(string tunniste)
        {
            for (int i = 0; i < ddlRyhmät.Items.Count; i++)
            {
                if ((ddlRyhmät.Items[i] as ListaItem).Arvo == tunniste)
                {
                    ddlRyhmät.SelectedIndex = i;
                    return;
                }
            }
        }

        public void ValitseLinkitetty(string tunniste)
        {
            for (int i = 0; i < ddlLinkitettyAjastin.Items.Count; i++)
            {
                if ((ddlLinkitettyAjastin.Items[i] as ListaItem).Arvo == tunniste)
                {
                    ddlLinkitettyAjastin.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Shift-click loads a PNG from disk and stores its path in pbKuvake.Tag; a normal click
        /// opens the icon picker and stores the chosen icon identifier instead.
        /// </summary>
        private void pbKuvake_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys.HasFlag(Keys.Shift))
            {
                if (dlgAvaa.ShowDialog() == DialogResult.OK)
                {
                    // The loaded bitmap is disposed once MuutaKuvanKoko has returned; the picture
                    // box shows the 40×40 result.
                    using (var lähde = new System.Drawing.Bitmap(dlgAvaa.FileName)) pbKuvake.Image = Apukomennot.MuutaKuvanKoko(lähde, 40, 40, false);
                    pbKuvake.Tag = dlgAvaa.FileName;
                }
                return;
            }

            using frmKuvakkeet frm = new frmKuvakkeet(-1,-1);
            frm.chkBuffiajat.Visible = true;
            frm.chkBuffiajat.Checked = false;
            frm.ShowDialog();
            // An empty identifier means no icon was chosen, so the form is left unchanged.
            if (frm.valittuTunniste == "") return;
            AsetaKuvakelomakkeenTiedot(frm);
        }

        /// <summary>
        /// Fills the name only when it is empty. When the icon's ryhmitys equals 66, a translated
        /// suffix in parentheses is appended, even to a name the user typed.
        /// </summary>
        public void AsetaKuvakelomakkeenTiedot(frmKuvakkeet frm)
        {
            if (edtNimi.Text == "") edtNimi.Text = frmMain.instanssi.ajastinikonit[frm.valittuTunniste].nimi;
            if (frmMain.instanssi.ajastinikonit[frm.valittuTunniste].ryhmitys == 66) edtNimi.Text += " (" + Käännökset.Käännös("global.Shop") + ")";
            edtNimi.SelectionStart = edtNimi.Text.Length;

            pbKuvake.Tag = frm.valittuTunniste;
            pbKuvake.Image = frmMain.instanssi.ajastinikonit[frm.valittuTunniste].kuva;
            // Buff durations are added only when the picker's checkbox was ticked and the icon has
            // durations; Substring(2) drops the first two characters of each key, so every key
            // must be at least two characters long.
            if (frm.chkBuffiajat.Checked && frmMain.instanssi.ajastinikonit[frm.valittuTunniste].ajat != null)
            {
                foreach (KeyValuePair<string, int> pari in frmMain.instanssi.ajastinikonit[frm.valittuTunniste].ajat)
                {
                    lstAjat.Items.Add(new Ajastinaika("", pari.Value, 0, pari.Key.Substring(2), ""));
                }
            }
        }

        /// <summary>
        /// Only leading separator rows (tyyppi -1) are removed; separators in the middle or at the
        /// end stay.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            while (lstAjat.Items.Count > 0 && (lstAjat.Items[0] as Ajastinaika).tyyppi == -1) lstAjat.Items.RemoveAt(0);

            // The name is measured after trimming, so "ab " (2 characters) is rejected.
            if (edtNimi.Text.Trim().Length < 3)
            {
                MessageBox.Show(Käännökset.Käännös("global.WarningNameShort"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                edtNimi.Focus();
                // A failed check leaves DialogResult None, which keeps the dialog open.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (lstAjat.Items.Count == 0) {
                MessageBox.Show(Käännökset.Käännös("windowTimer.WarningOptions"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.None;
                return;
            }

            // The linked timer is looked up by the identifier stored in the selected dropdown
            // entry.
            if (ddlLinkitettyAjastin.SelectedIndex > 0)
            {
                ListaItem item = ddlLinkitettyAjastin.Items[ddlLinkitettyAjastin.SelectedIndex] as ListaItem;
                Ajastin ajastin = frmMain.instanssi.ajastimet.Find(x => x.tunniste == item.Arvo);
                
                // A timer with more than one option cannot be a link target, and neither can one
                // that links on to another timer, so links are never chained.
                if (ajastin.ajat.Count > 1)
                {
                    MessageBox.Show(Käännökset.Käännös("windowTimer.WarningLinkedMultipleOptions"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DialogResult = DialogResult.None;
                    return;
                }

                if (ajastin.linkitettyAjastin != "")
                {
                    MessageBox.Show(Käännökset.Käännös("windowTimer.WarningLinkedLinked"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DialogResult = DialogResult.None;
                    return;

                }
            }

            // Set only once every check passes: Mono closes a modal form as soon as it is set.
            this.DialogResult = DialogResult.OK;
        }

        private void lnkIlmoitus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows a test notification built from the current name and minute count.
            frmMain.instanssi.NäytäLoppumisilmoitus(edtNimi.Text, numIlmoitusminuutit.Value.ToInt(), true);
        }

        /// <summary>
        /// Shows the end time computed from now plus the entered days, hours and minutes; if all
        /// three are zero the label stays blank. For example, at 10:00 with 1 day, 2 hours and 30
        /// minutes, the label shows 12:30 on the next day.
        /// </summary>
        public void numAikaNytChanged(object sender, EventArgs e)
        {
            lblLopetusaika.Text = "";
            if (numPäivätNyt.Value == 0 && numTunnitNyt.Value == 0 && numMinuutitNyt.Value == 0) return;

            DateTime aika = DateTime.Now;
            aika = aika.AddDays(Convert.ToDouble(numPäivätNyt.Value));
            aika = aika.AddHours(Convert.ToDouble(numTunnitNyt.Value));
            aika = aika.AddMinutes(Convert.ToDouble(numMinuutitNyt.Value));
            lblLopetusaika.Text = "🕑 " + Apukomennot.MuotoileAika(aika, true);
        }

        /// <summary>
        /// The checkbox auto-sizes to its translated text, so the controls after it are moved
        /// along: the number box goes right at its edge, and each later control goes 5 pixels after
        /// the one before.
        /// </summary>
        private void chkIlmoitus_Resize(object sender, EventArgs e)
        {
            numIlmoitusminuutit.Left = chkIlmoitus.Right;
            lblIlmoitusLoppu.Left = numIlmoitusminuutit.Right + 5;
            lnkIlmoitustesti.Left = lblIlmoitusLoppu.Right + 5;
        }

        // ------------------------ KESTOT jaAJAT
        private void btnUusi_Click(object sender, EventArgs e)
        {
            // Opens the add menu just below the button.
            cmLisää.Show(btnUusi, new Point(0, btnUusi.Height));
        }

        /// <summary>
        /// Opens the option editor prefilled from the selected row; separator rows are not edited.
        /// </summary>
        private void btnMuokkaa_Click(object sender, EventArgs e)
        {
            if (lstAjat.SelectedIndex == -1) return;
            Ajastinaika valittuAika = lstAjat.Items[lstAjat.SelectedIndex] as Ajastinaika;
            if (valittuAika.tyyppi == -1) return; // Erotinrivi

            frmAjastinaika frm = new frmAjastinaika();
            frm.uusiValinta = false;
            frm.edtValintanimi.Text = valittuAika.Selite;
            
            if (valittuAika.tyyppi == 0)
            {
                frm.rbValintaLähtölaskenta.Checked = true;
                // The stored seconds are split into parts. 93784 s becomes 1 day, 2 hours and 3
                // minutes; the leftover 4 seconds have no field and are dropped.
                TimeSpan väli = TimeSpan.FromSeconds(valittuAika.sekunnit);
                frm.numPäivät.Value = väli.Days.ToInt();
                frm.numTunnit.Value = väli.Hours.ToInt();
                frm.numMinuutit.Value = väli.Minutes.ToInt();

            } else if (valittuAika.tyyppi == 1)
            {
                frm.rbValintaAika.Checked = true;
                // A day checkbox is ticked when its Tag text is found in the option's päivät.
                foreach (CheckBox pk in frm.pnlPäivät.Controls) { pk.Checked = valittuAika.päivät.Contains(pk.Tag.ToString()); }
                frm.dtpAika.Value = valittuAika.aika;
            }

            frm.ShowDialog();
        }

        private void btnPoista_Click(object sender, EventArgs e)
        {
            if (lstAjat.SelectedIndex == -1) return;
            if (MessageBox.Show(Käännökset.Käännös("global.WarningDeleteRow"), Käännökset.Käännös("global.Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;

            // After removal, the row above is selected. Removing row 0 gives index -1, and then
            // row 0 is selected again if any rows remain.
            int valittuRivi = lstAjat.SelectedIndex;
            lstAjat.Items.RemoveAt(lstAjat.SelectedIndex);
            lstAjat.SelectedIndex = valittuRivi-1;
            if (lstAjat.SelectedIndex == -1 && lstAjat.Items.Count > 0) lstAjat.SelectedIndex = 0;
        }

        /// <summary>
        /// Draws each option row: text is black, white when selected and silver when the list is
        /// disabled. A separator is drawn as dashes, days of time-of-day options start 200 pixels
        /// in, and the duration or clock time starts 358 pixels in.
        /// </summary>
        private void lstAjat_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;

            ListBox lista = (sender as ListBox);
            Brush sisältö = Brushes.Black;
            if (e.State.HasFlag(DrawItemState.Selected)) sisältö = Brushes.White;
            if (!lista.Enabled) sisältö = Brushes.Silver;

            //Tausta
            e.DrawBackground();

            //Sisältö
            Ajastinaika item = lista.Items[e.Index] as Ajastinaika;
            if (item.tyyppi == -1)
            {
                e.Graphics.DrawString("-----------------------------------------------------", lista.Font, sisältö, e.Bounds.Left, e.Bounds.Top);
            }
            else
            {
                e.Graphics.DrawString(item.Selite, lista.Font, sisältö, e.Bounds.Left, e.Bounds.Top);
            }

            if (item.tyyppi == 1) e.Graphics.DrawString(item.Päivälista, lista.Font, sisältö, e.Bounds.Left + 200, e.Bounds.Top);
            // The quoted colon in "HH':'mm" is printed as a literal colon, whatever the culture's
            // time separator is.
            if (item.tyyppi == 0) e.Graphics.DrawString(Apukomennot.MuotoileBuffiaika(item.sekunnit, false), lista.Font, sisältö, e.Bounds.Left + 358, e.Bounds.Top);
            else if (item.tyyppi == 1) e.Graphics.DrawString(item.aika.ToString("HH':'mm"), lista.Font, sisältö, e.Bounds.Left + 358, e.Bounds.Top);

            //Reunaviiva
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Edit, duplicate and delete are enabled only while a row is selected.
        /// </summary>
        private void lstAjat_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnMuokkaa.Enabled = lstAjat.SelectedIndex != -1;
            btnMonista.Enabled = lstAjat.SelectedIndex != -1;
            btnPoista.Enabled = lstAjat.SelectedIndex != -1;
        }

        private void lstAjat_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the Edit button's handler, and only while it is enabled.
            if (btnMuokkaa.Enabled) btnMuokkaa_Click(null, null);
        }

        private void numMäärä_Enter(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            // With a zero value, the text is selected so that typing replaces the 0.
            if (num.Value == 0) num.Select(0, num.Text.Length);
        }

        /// <summary>
        /// Each press on a selected item refreshes the buttons and then either handles a double
        /// click or starts a move drag of the selected item.
        /// </summary>
        private void lstAjat_MouseDown(object sender, MouseEventArgs e)
        {
            if (lstAjat.SelectedItem == null) return;

            lstAjat.SelectedIndex = lstAjat.Items.IndexOf(lstAjat.SelectedItem);
            lstAjat_SelectedIndexChanged(null, null);

            // A second click goes to the edit path here and returns before any drag is started.
            if (e.Clicks > 1)
            {
                lstAjat_DoubleClick(null, null);
                return;
            }

            lstAjat.DoDragDrop(lstAjat.SelectedItem, DragDropEffects.Move);
        }

        private void lstAjat_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The target index is taken before the item is removed. With A,B,C, dropping A on C (index
        /// 2) gives B,C,A; dropping C on A (index 0) gives C,A,B. A drop below the last row goes to
        /// the end.
        /// </summary>
        private void lstAjat_DragDrop(object sender, DragEventArgs e)
        {
            Point point = lstAjat.PointToClient(new Point(e.X, e.Y));
            int index = this.lstAjat.IndexFromPoint(point);
            if (index < 0) index = lstAjat.Items.Count - 1;
            object data = lstAjat.SelectedItem;
            lstAjat.Items.Remove(data);
            lstAjat.Items.Insert(index, data);
        }
        
        /// <summary>
        /// Adds all durations of one chosen buff, each tagged with the icon's identifier; if the
        /// list already has rows, a separator is placed before the new group.
        /// </summary>
        private void miLisääBuff_Click(object sender, EventArgs e)
        {
            using frmKuvakkeet frm = new frmKuvakkeet(1, 1);
            frm.chkBuffiajat.Visible = false;
            frm.ShowDialog();
            if (frm.valittuTunniste == "") return;

            if (lstAjat.Items.Count > 0) lstAjat.Items.Add(new Ajastinaika("-", 0, -1, "", ""));
            Ajastinikoni ikoni = frmMain.instanssi.ajastinikonit[frm.valittuTunniste];
            if (ikoni.ajat != null) foreach (KeyValuePair<string, int> pari in frmMain.instanssi.ajastinikonit[frm.valittuTunniste].ajat)
                {
                    lstAjat.Items.Add(new Ajastinaika("", pari.Value, 0, pari.Key.Substring(2), ikoni.tunniste));
                }
        }
        
        private void miLisääUusi_Click(object sender, EventArgs e)
        {
            // Custom options cannot be added once the list holds any time-of-day option (tyyppi
            // 1).
            if (lstAjat.Items.Cast<Ajastinaika>().Count(x => x.tyyppi == 1) > 0)
            {
                MessageBox.Show(Käännökset.Käännös("windowTimer.WarningOptionsTimeDay"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            frmAjastinaika frm = new frmAjastinaika();
            frm.uusiValinta = true;
            frm.ShowDialog();
        }

        private void miLisääErotin_Click(object sender, EventArgs e)
        {
            // A separator row has tyyppi -1, which the drawing, editing and OK code all treat
            // specially.
            lstAjat.Items.Add(new Ajastinaika("-", 0, -1, "", ""));
        }
        
        /// <summary>
        /// Zeroing all three fields clears the end-time label through numAikaNytChanged, then the
        /// hours field is focused with its digit selected.
        /// </summary>
        private void btnResetoiNyt_Click(object sender, EventArgs e)
        {
            numPäivätNyt.Value = 0;
            numTunnitNyt.Value = 0;
            numMinuutitNyt.Value = 0;
            numTunnitNyt.Focus();
            numTunnitNyt.Select(0, 1);
        }

        private void frmAjastin_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so it sees Delete before the focused control does, and
            // the row is deleted whenever the Delete button is enabled.
            if (e.KeyCode == Keys.Delete && btnPoista.Enabled) btnPoista_Click(null, null);
        }

        private void btnMonista_Click(object sender, EventArgs e)
        {
            if (lstAjat.SelectedItem == null) return;
            // The copy is appended at the end of the list, not next to the original.
            lstAjat.Items.Add((lstAjat.Items[lstAjat.SelectedIndex] as Ajastinaika).Kopioi());
        }

        private void pnlVäri_Click(object sender, EventArgs e)
        {
            if (värivalinta.ShowDialog() == DialogResult.OK)
            {
                // Picking a colour also ticks the colour checkbox.
                chkVäri.Checked = true;
                pnlVäri.BackColor = värivalinta.Color;
            }
        }

        private void pnlVäri_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the dialog's starting colour in step with the panel, including when BackColor
            // is set from outside this handler.
            värivalinta.Color = pnlVäri.BackColor;
        }
    }
}
