/*
 * Main window of a game timer program. The constructor loads the icon catalogue, mine data, timers
 * and groups from JSON files in the program folder. It then restores the window and calculator
 * settings, builds one row control per saved timer and selects the first visible group. After
 * that, the group bar, the row context menu, the snooze menu and the tray icon all change the
 * shared ajastimet and ryhmät lists. Each change is followed by PäivitäLista to redraw the visible
 * rows and usually by TallennaAjastimet. A one-tick timer drives row progress, taskbar flashing
 * and scheduled do-not-disturb.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TSOTimer
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Win32 call: with invert true each call toggles the caption and taskbar button once, so
        /// tmrPäivitys_Tick calls it once per tick for a repeated flash.
        /// </summary>
        [DllImport("user32")] private static extern bool FlashWindow(IntPtr hwnd, bool invert);

        /// <summary>
        /// Points at the most recently constructed main form; it is assigned in the constructor
        /// before anything else runs.
        /// </summary>
        public static frmMain instanssi;

        /// <summary>
        /// The master list of timers, written whole to ajastimet.json. Rows are reached through
        /// each timer's uc field.
        /// </summary>
        public List<Ajastin> ajastimet;
        /// <summary>
        /// Written whole to ryhmat.json; buttons and menus order groups by jnro.
        /// </summary>
        public List<Ryhmä> ryhmät;
        /// <summary>
        /// Keyed by tunniste; ToDictionary throws if the JSON holds the same tunniste twice.
        /// </summary>
        public Dictionary<string, Ajastinikoni> ajastinikonit;
        public Dictionary<string, Kaivostieto> kaivostiedot;

        /// <summary>
        /// True while the saved rows are made, so timers that expired while the program was closed
        /// give no alarm.
        /// </summary>
        public bool ohjelmaKäynnistyy = false;
        /// <summary>
        /// "" ungrouped, a group's tunniste, "*" all, "+" running.
        /// </summary>
        public string valittuRyhmä = "*";
        public Ajastin viimeksiPysäytetty;
        /// <summary>
        /// Flashes left; 20 or more ends the flashing.
        /// </summary>
        public int taskbarVilkutaLkm = 20;

        /// <summary>
        /// Transparent until a colour is copied, so pasting before any copy gives the row
        /// Transparent.
        /// </summary>
        private Color kopioituVäri = Color.Transparent;
        /// <summary>
        /// Set only by Lopeta, so FormClosing lets that close through instead of hiding to the
        /// tray.
        /// </summary>
        private bool lopetetaan = false;

        public frmMain()
        {
            instanssi = this;

            InitializeComponent();
            Käännökset.KäännäLomake(this);

            string polku = Apukomennot.HaeOhjelmapolku();

            // JsonLue yielding null (for example a missing file) falls back to an empty list, so
            // an absent catalogue gives no icons rather than an error.
            ajastinikonit = ((List<Ajastinikoni>)Apukomennot.JsonLue(polku + "\\ajastinikonit.json", typeof(List<Ajastinikoni>)) ?? new List<Ajastinikoni>()).ToDictionary(x => x.tunniste);
            foreach (Ajastinikoni ikoni in ajastinikonit.Values)
            {
                // The source bitmap is disposed after the 40x40 copy is made, so only the resized
                // copy is kept on the icon.
                using (Bitmap lähde = new Bitmap(Path.Combine(polku, "kuvat", ikoni.tiedosto))) ikoni.kuva = (Bitmap)Apukomennot.MuutaKuvanKoko(lähde, 40, 40, true);
                ikoni.kuvaus = ikoni.nimi;
                if (ikoni.ajat != null)
                {
                    foreach (var pari in ikoni.ajat)
                    {
                        // Each time is appended as a new line to the icon's description;
                        // Substring(2) drops the key's first two characters before the translation
                        // lookup.
                        ikoni.kuvaus += "\n" + Käännökset.Käännös("bufftype." + pari.Key.Substring(2)) + ": " + Apukomennot.MuotoileBuffiaika(pari.Value);
                    }
                }
            }

            kaivostiedot = ((List<Kaivostieto>)Apukomennot.JsonLue(polku + "\\kaivostiedot.json", typeof(List<Kaivostieto>)) ?? new List<Kaivostieto>()).ToDictionary(x => x.tunniste);
            foreach (Kaivostieto tieto in kaivostiedot.Values)
            {
                tieto.kuva = new Bitmap(Path.Combine(polku, "kuvat", tieto.resurssitiedosto));
            }

            // Timers and groups load after the icon dictionary, so the rows built below can find
            // their icons.
            ajastimet = (List<Ajastin>)Apukomennot.JsonLue(polku + "\\ajastimet.json", typeof(List<Ajastin>)) ?? new List<Ajastin>();
            ryhmät = (List<Ryhmä>)Apukomennot.JsonLue(polku + "\\ryhmat.json", typeof(List<Ryhmä>)) ?? new List<Ryhmä>();

            // Snooze choices in minutes; each item's Tag holds the int that miTorkkuItem_Click
            // casts back.
            foreach (int minuutit in new[] { 5, 10, 15, 30, 60 })
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(Apukomennot.MuotoileBuffiaika(minuutit * 60)) { Tag = minuutit };
                mi.Click += miTorkkuItem_Click;
                cmTorkku.Items.Add(mi);
            }

            LuoKielivalikko();

            niKuvake.Icon = Icon;
            miDNDIlmoitusalue.Checked = Asetustiedosto.asetukset.dnd;

            // (-1, -1) marks "never saved"; StartPosition must be Manual or the Location set here
            // would be overridden.
            if (Asetustiedosto.asetukset.lomakesijainti != new Point(-1, -1))
            {
                StartPosition = FormStartPosition.Manual;
                Location = Asetustiedosto.asetukset.lomakesijainti;
            }
            if (Asetustiedosto.asetukset.lomakekoko != new Size(-1, -1)) Size = Asetustiedosto.asetukset.lomakekoko;

            chkLaskuriPFB.Checked = Asetustiedosto.asetukset.laskuriPFB;
            chkLaskuriNopeaDepo.Checked = Asetustiedosto.asetukset.laskuriNopeaDepo;
            // A saved value of -1 makes AsetaLaskuritalo use the building's own production time.
            AsetaLaskuritalo(Asetustiedosto.asetukset.laskuritalo, Asetustiedosto.asetukset.laskuriTuotantosekunnit);

            LuoRyhmäpainikkeet();

            // The flag stays true only while the saved rows are created. The list is copied so
            // that changes made while rows are created cannot break the loop.
            ohjelmaKäynnistyy = true;
            // The new row is not kept here; PäivitäLista reaches rows only through each timer's
            // uc.
            foreach (Ajastin ajastin in ajastimet.ToList()) new ucAjastin(ajastin, true);
            ohjelmaKäynnistyy = false;

            AsetaVäritila();
            // Simulating key 1 with a null sender skips the tab check, so the first visible group
            // button is selected.
            frmMain_KeyDown(null, new KeyEventArgs(Keys.D1));
            PäivitäLomakkeenTila();
        }

        /// <summary>
        /// Shows the selected group's rows and every pinned timer, pinned first, then by name or by
        /// status as lomakejärjestys says.
        /// </summary>
        public void PäivitäLista()
        {
            // Pinned timers pass in every group. "*" passes all, "+" passes running timers and any
            // other value must equal the timer's ryhmä. Timers without a row are skipped.
            var näkyvät = ajastimet.Where(a => a.uc != null && (a.kiinnitä || valittuRyhmä == "*" || (valittuRyhmä == "+" ? a.käynnissä : a.ryhmä == valittuRyhmä))).OrderBy(a => a.PerusJnro);

            // Status order puts running timers first, earliest end first, and then sorts by name.
            // Stopped timers all get MinValue, so name alone orders them. Example: C ends in 10, B
            // in 30 and A is stopped, giving C, B, A.
            if (Asetustiedosto.asetukset.lomakejärjestys == 1)
                näkyvät = näkyvät.ThenBy(a => a.käynnissä ? 0 : 1).ThenBy(a => a.käynnissä ? a.lopetusaika : DateTime.MinValue).ThenBy(a => a.nimi);
            else
                näkyvät = näkyvät.ThenBy(a => a.nimi);

            List<ucAjastin> rivit = näkyvät.Select(a => a.uc).ToList();

            pnlAjastimet.SuspendLayout();
            // Rows that no longer pass are only removed from the panel, not disposed, so they can
            // come back on the next call.
            foreach (ucAjastin uc in pnlAjastimet.Controls.OfType<ucAjastin>().Except(rivit).ToList()) pnlAjastimet.Controls.Remove(uc);
            // Top-docked controls stack from the highest index down, so the first row ends last at 0.
            foreach (ucAjastin uc in rivit)
            {
                if (uc.Parent != pnlAjastimet) pnlAjastimet.Controls.Add(uc);
                // The row background is reset on every call, which is how AsetaVäritila reaches
                // rows that were hidden.
                uc.BackColor = Asetustiedosto.asetukset.tummatila ? Color.FromArgb(45, 45, 45) : Color.White;
                pnlAjastimet.Controls.SetChildIndex(uc, 0);
            }
            // The hint label replaces the list when nothing passes the filter.
            lblOhje.Visible = rivit.Count == 0;
            pnlAjastimet.ResumeLayout();
        }

        public void PäivitäLomakkeenTila()
        {
            // Counts rows in the expired state. The window title and tray text both get the count,
            // for example " (2)", and the suffix disappears at zero.
            int vanhentuneet = ajastimet.Count(a => a.uc != null && a.uc.vanhentunut);
            Text = niKuvake.Text = Application.ProductName + (vanhentuneet > 0 ? " (" + vanhentuneet + ")" : "");
        }

        public void TallennaAjastimet()
        {
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\ajastimet.json", ajastimet);
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\ryhmat.json", ryhmät);
        }

        public void TallennaLomakeasetukset()
        {
            // Position and size are stored only in the normal state, so minimized or maximized
            // bounds never overwrite them.
            if (WindowState == FormWindowState.Normal)
            {
                Asetustiedosto.asetukset.lomakesijainti = Location;
                Asetustiedosto.asetukset.lomakekoko = Size;
            }

            Asetustiedosto.asetukset.laskuritalo = pbLaskuri.Tag?.ToString() ?? "";
            Asetustiedosto.asetukset.laskuriPFB = chkLaskuriPFB.Checked;
            Asetustiedosto.asetukset.laskuriNopeaDepo = chkLaskuriNopeaDepo.Checked;
            // The time is stored as -1 when it equals the building's default. Example: default 300
            // and box 300 store -1, while box 250 stores 250.
            Asetustiedosto.asetukset.laskuriTuotantosekunnit = numLaskuriTuotantosekunnit.Value.ToInt() == TalonTuotantosekunnit(pbLaskuri.Tag?.ToString()) ? -1 : numLaskuriTuotantosekunnit.Value.ToInt();

            Asetustiedosto.Tallenna();
        }

        public void VilkutaTaskbaria()
        {
            // Zero restarts the countdown in tmrPäivitys_Tick, giving 20 flashes, one per tick.
            taskbarVilkutaLkm = 0;
        }

        private void tmrPäivitys_Tick(object sender, EventArgs e)
        {
            // Iterates a copy so that a row update that changes the list does not break the loop.
            foreach (Ajastin ajastin in ajastimet.ToList()) ajastin.uc?.PäivitäEteneminen();

            if (taskbarVilkutaLkm < 20)
            {
                FlashWindow(Handle, true);
                taskbarVilkutaLkm++;
            }

            // Only when scheduling is on: whenever the current state differs from the schedule it
            // is flipped. A manual toggle inside or outside the window is therefore undone on the
            // next tick.
            if (Asetustiedosto.asetukset.dndAjastettu && Asetustiedosto.asetukset.dnd != OnkoDNDAika(DateTime.Now))
            {
                AsetaDND(!Asetustiedosto.asetukset.dnd);
            }
        }

        /// <summary>
        /// The daily do-not-disturb window starts at dndAlku's time and lasts dndLoppu - dndAlku,
        /// so 22:00 to 07:00 covers 03:00.
        /// </summary>
        public static bool OnkoDNDAika(DateTime nyt)
        {
            // The start is today at dndAlku's time of day, or yesterday's if that is still ahead,
            // so a window crossing midnight is found from either side.
            DateTime alku = nyt.Date.Add(Asetustiedosto.asetukset.dndAlku.TimeOfDay);
            if (alku > nyt) alku = alku.AddDays(-1);
            // Only the difference of the two full DateTimes sets the length, so the dates stored
            // in them matter. Example: 22:00 and 07:00 next day give 9 h; at 03:00 the start is
            // yesterday 22:00 and the end is 07:00, so the result is true.
            return nyt < alku + (Asetustiedosto.asetukset.dndLoppu - Asetustiedosto.asetukset.dndAlku);
        }

        protected override void WndProc(ref Message m)
        {
            // This custom message restores and activates the window, just like the tray's show
            // item.
            if (m.Msg == Program.WM_TSOTIMER_ACTIVATE)
            {
                miNäytä_Click(null, null);
            }

            base.WndProc(ref m);
        }

        // ------------------------ RYHMÄT

        /// <summary>
        /// Rebuilds the bar: All, the groups by jnro, Ungrouped, Running.
        /// </summary>
        public void LuoRyhmäpainikkeet()
        {
            pnlRyhmät.SuspendLayout();
            // Only group buttons are disposed. The fixed Ungrouped and Running buttons are taken
            // out and re-added after the groups, so the bar keeps the order All, groups,
            // Ungrouped, Running.
            foreach (CheckBox c in pnlRyhmät.Controls.OfType<CheckBox>().Where(x => !OnVakioryhmä(x)).ToList()) c.Dispose();
            pnlRyhmät.Controls.Remove(chkRyhmäRyhmittelemättä);
            pnlRyhmät.Controls.Remove(chkRyhmäKäynnissä);

            foreach (Ryhmä ryhmä in ryhmät.OrderBy(x => x.jnro))
            {
                // Checked is set before the handler is attached, so building the bar raises no
                // selection event.
                RyhmäCheckBox c = new RyhmäCheckBox { Appearance = Appearance.Button, AutoSize = true, Tag = ryhmä.tunniste, Checked = ryhmä.tunniste == valittuRyhmä, TextImageRelation = TextImageRelation.ImageBeforeText };
                // An icon is shown only when the group names a known icon and ryhmäikonit is not
                // 2.
                if (ryhmä.kuvake != "" && ajastinikonit.ContainsKey(ryhmä.kuvake) && Asetustiedosto.asetukset.ryhmäikonit != 2)
                {
                    c.Image = Apukomennot.MuutaKuvanKoko(ajastinikonit[ryhmä.kuvake].kuva, 20, 20);
                }
                vihjeteksti.SetToolTip(c, ryhmä.nimi);
                c.CheckedChanged += chkRyhmä_CheckedChanged;
                pnlRyhmät.Controls.Add(c);
            }

            pnlRyhmät.Controls.Add(chkRyhmäRyhmittelemättä);
            pnlRyhmät.Controls.Add(chkRyhmäKäynnissä);

            // A selected group that no longer exists hands over to the first button there.
            TarkistaRyhmittelemättäNäkyvyys();
            pnlRyhmät.ResumeLayout();
        }

        private bool OnVakioryhmä(CheckBox c)
        {
            return c == chkRyhmäKaikki || c == chkRyhmäRyhmittelemättä || c == chkRyhmäKäynnissä;
        }

        private bool RyhmäNäkyy(CheckBox c)
        {
            if (c == chkRyhmäKaikki) return !Asetustiedosto.asetukset.piilotaryhmäKaikki;
            if (c == chkRyhmäKäynnissä) return !Asetustiedosto.asetukset.piilotaryhmäKäynnissä;
            // Ungrouped also hides when no timer has an empty ryhmä.
            if (c == chkRyhmäRyhmittelemättä) return !Asetustiedosto.asetukset.piilotaryhmäRyhmittelemättä && ajastimet.Any(a => a.ryhmä == "");
            return true;
        }

        /// <summary>
        /// Panel order is button order, so index 0 here belongs to key 1.
        /// </summary>
        private List<CheckBox> NäkyvätRyhmät => pnlRyhmät.Controls.OfType<CheckBox>().Where(RyhmäNäkyy).ToList();

        /// <summary>
        /// Sets each button's visibility and text; a selected button that hides hands over to key 1.
        /// </summary>
        public void TarkistaRyhmittelemättäNäkyvyys()
        {
            int nro = 0;
            foreach (CheckBox c in pnlRyhmät.Controls.OfType<CheckBox>())
            {
                c.Visible = RyhmäNäkyy(c);
                // Fixed buttons get translated names; group buttons take the name of the group
                // whose tunniste matches their Tag.
                string nimi = OnVakioryhmä(c) ? Käännökset.Käännös(c == chkRyhmäKaikki ? "groups.All" : c == chkRyhmäKäynnissä ? "groups.Running" : "groups.Ungrouped") : ryhmät.Find(r => r.tunniste == c.Tag.ToString()).nimi;
                // With ryhmäikonit 1, buttons that have an icon show no text.
                if (c.Image != null && Asetustiedosto.asetukset.ryhmäikonit == 1) nimi = "";
                // The first nine visible buttons get a number prefix when hotkeys are on, for
                // example "3: Name", or just "3" for an icon-only button. The && chain means nro
                // counts only visible buttons.
                if (RyhmäNäkyy(c) && Asetustiedosto.asetukset.ryhmäHotkeyt && ++nro <= 9) nimi = nro + (nimi == "" ? "" : ": " + nimi);
                c.Text = nimi;
            }

            // If the selected group's button is gone or hidden, selection falls to the first
            // visible button.
            if (!NäkyvätRyhmät.Any(c => c.Tag.ToString() == valittuRyhmä)) frmMain_KeyDown(null, new KeyEventArgs(Keys.D1));
        }

        public void chkRyhmä_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox valittu = sender as CheckBox;

            // Unchecking: the selected button stays down, the others were unchecked below.
            if (e != null && !valittu.Checked)
            {
                if (valittu.Tag.ToString() == valittuRyhmä) valittu.Checked = true;
                return;
            }

            // The selection must change before the other buttons are unchecked. Their
            // CheckedChanged events then see a Tag other than valittuRyhmä and return without
            // re-checking themselves.
            valittuRyhmä = valittu.Tag.ToString();
            foreach (CheckBox c in pnlRyhmät.Controls.OfType<CheckBox>()) if (c != valittu) c.Checked = false;
            valittu.Checked = true;

            PäivitäLista();
        }

        public void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the digit keys 1 to 9 are handled.
            if (e.KeyCode < Keys.D1 || e.KeyCode > Keys.D9) return;
            // Typing digits into the calculator's boxes does not switch groups.
            if (sender != null && tabSivut.SelectedTab != tabAjastimet) return;

            // The key's offset indexes the visible buttons. A key past the last visible button
            // gives null and is ignored.
            CheckBox c = NäkyvätRyhmät.ElementAtOrDefault(e.KeyCode - Keys.D1);
            if (c != null) chkRyhmä_CheckedChanged(c, null);
        }

        private void miRyhmät_Click(object sender, EventArgs e)
        {
            // The bar and list are rebuilt whatever the dialog returns.
            using (frmRyhmät frm = new frmRyhmät()) frm.ShowDialog();

            LuoRyhmäpainikkeet();
            PäivitäLista();
        }

        private void miSiirräRyhmään_Click(object sender, EventArgs e)
        {
            ucAjastin uc = cmPäävalikko.Tag as ucAjastin;
            // Submenu item Tags carry the target group's tunniste, or "" for Ungrouped.
            uc.ajastin.ryhmä = (sender as ToolStripMenuItem).Tag.ToString();

            // Moving a timer can make the Ungrouped button appear or disappear.
            TarkistaRyhmittelemättäNäkyvyys();
            PäivitäLista();
            TallennaAjastimet();
        }

        // ------------------------ VALIKKO

        private void pnlAjastimet_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // A null Tag means the menu was opened over empty space; Opening then disables the row
            // commands.
            cmPäävalikko.Tag = null;
            cmPäävalikko.Show(Cursor.Position);
        }

        private void cmPäävalikko_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ucAjastin uc = cmPäävalikko.Tag as ucAjastin;

            foreach (ToolStripItem mi in new ToolStripItem[] { miMuokkaa, miMonista, miPoista, miSiirräRyhmään, miKiinnitä, miKopioiVäri, miLiitäVäri }) mi.Enabled = uc != null;

            // The submenu is rebuilt on every opening, so it matches the current groups. The item
            // whose Tag equals the row's ryhmä is ticked.
            miSiirräRyhmään.DropDownItems.Clear();
            miSiirräRyhmään.DropDownItems.Add(new ToolStripMenuItem(Käännökset.Käännös("groups.Ungrouped"), null, miSiirräRyhmään_Click) { Tag = "" });
            foreach (Ryhmä ryhmä in ryhmät.OrderBy(x => x.jnro)) miSiirräRyhmään.DropDownItems.Add(new ToolStripMenuItem(ryhmä.nimi, null, miSiirräRyhmään_Click) { Tag = ryhmä.tunniste });
            foreach (ToolStripMenuItem mi in miSiirräRyhmään.DropDownItems) mi.Checked = uc != null && mi.Tag.ToString() == uc.ajastin.ryhmä;

            miKiinnitä.Checked = uc != null && uc.ajastin.kiinnitä;
            miJärjestäNimi.Checked = Asetustiedosto.asetukset.lomakejärjestys == 0;
            miJärjestäTila.Checked = Asetustiedosto.asetukset.lomakejärjestys == 1;
            miTummatila.Checked = Asetustiedosto.asetukset.tummatila;
            miAutoStart.Checked = Asetustiedosto.asetukset.winAutoStart;
            miDND.Checked = Asetustiedosto.asetukset.dnd;
        }

        /// <summary>
        /// Editing reuses the row's double-click handler.
        /// </summary>
        private void miMuokkaa_Click(object sender, EventArgs e)
        {
            (cmPäävalikko.Tag as ucAjastin).ucAjastin_DoubleClick(null, null);
        }

        private void miMonista_Click(object sender, EventArgs e)
        {
            Ajastin lähde = (cmPäävalikko.Tag as ucAjastin).ajastin;
            // The copy gets a new timer from LuoUusi and is not started. Its times are copied one
            // by one, so editing the copy leaves the source's times untouched.
            Ajastin ajastin = Ajastin.LuoUusi();

            ajastin.ryhmä = lähde.ryhmä;
            ajastin.nimi = lähde.nimi;
            ajastin.kuvake = lähde.kuvake;
            ajastin.väri = lähde.väri;
            ajastin.ilmoitusaika = lähde.ilmoitusaika;
            ajastin.kiinnitä = lähde.kiinnitä;
            ajastin.hiljainen = lähde.hiljainen;
            ajastin.ohitavaroitusaika = lähde.ohitavaroitusaika;
            ajastin.linkitettyAjastin = lähde.linkitettyAjastin;
            ajastin.ajat = lähde.ajat.Select(x => x.Kopioi()).ToList();

            ajastimet.Add(ajastin);
            new ucAjastin(ajastin);
        }

        private void miPoista_Click(object sender, EventArgs e)
        {
            ucAjastin uc = cmPäävalikko.Tag as ucAjastin;

            if (MessageBox.Show(Käännökset.Käännös("windowTimer.DeleteThis") + " '" + uc.ajastin.nimi + "'?", Käännökset.Käännös("global.Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            // The timer leaves the list first. Then every timer linked to it has its link cleared
            // and its row redrawn, so no link points at a removed tunniste.
            ajastimet.Remove(uc.ajastin);
            foreach (Ajastin ajastin in ajastimet.Where(x => x.linkitettyAjastin == uc.ajastin.tunniste))
            {
                ajastin.linkitettyAjastin = "";
                ajastin.uc?.AsetaUlkoasu();
            }

            pnlAjastimet.Controls.Remove(uc);
            uc.Dispose();

            TarkistaRyhmittelemättäNäkyvyys();
            PäivitäLista();
            PäivitäLomakkeenTila();
            TallennaAjastimet();
        }

        private void miKiinnitä_Click(object sender, EventArgs e)
        {
            ucAjastin uc = cmPäävalikko.Tag as ucAjastin;
            // A pinned timer passes the filter in every group.
            uc.ajastin.kiinnitä = !uc.ajastin.kiinnitä;
            uc.AsetaUlkoasu();

            PäivitäLista();
            TallennaAjastimet();
        }

        private void miKopioiVäri_Click(object sender, EventArgs e)
        {
            kopioituVäri = (cmPäävalikko.Tag as ucAjastin).ajastin.väri;
        }

        private void miLiitäVäri_Click(object sender, EventArgs e)
        {
            ucAjastin uc = cmPäävalikko.Tag as ucAjastin;
            // Pastes whatever was copied last, from any row.
            uc.ajastin.väri = kopioituVäri;
            uc.AsetaVäritila();

            TallennaAjastimet();
        }

        private void miLisääVakio_Click(object sender, EventArgs e)
        {
            using frmKuvakkeet kuvakkeet = new frmKuvakkeet(-1, -1);
            kuvakkeet.ShowDialog();
            if (kuvakkeet.valittuTunniste == "") return;

            using (frmAjastin frm = new frmAjastin(null))
            {
                // The picked icon fills the editor before it is shown.
                frm.AsetaKuvakelomakkeenTiedot(kuvakkeet);
                LisääAjastin(frm);
            }
        }

        private void miLisääMukautettu_Click(object sender, EventArgs e)
        {
            using (frmAjastin frm = new frmAjastin(null)) LisääAjastin(frm);
        }

        /// <summary>
        /// Shows the dialog for a new, stopped timer and adds the timer on OK.
        /// </summary>
        private void LisääAjastin(frmAjastin frm)
        {
            frm.pnlAjastin.Height += 105;
            if (frm.ShowDialog() != DialogResult.OK) return;

            // A timer is created only after OK. It is added to the list before its row copies the
            // dialog's values into it.
            Ajastin ajastin = Ajastin.LuoUusi();
            ajastimet.Add(ajastin);
            new ucAjastin(ajastin).AsetaAjastimenArvotLomakkeelta(frm);

            TarkistaRyhmittelemättäNäkyvyys();
        }

        private void miJärjestä_Click(object sender, EventArgs e)
        {
            // Sort mode 1 is by status and 0 is by name.
            Asetustiedosto.asetukset.lomakejärjestys = sender == miJärjestäTila ? 1 : 0;
            Asetustiedosto.Tallenna();
            PäivitäLista();
        }

        private void miAsetukset_Click(object sender, EventArgs e)
        {
            using (frmAsetukset frm = new frmAsetukset())
            {
                // Cancelling returns before saving or touching any row.
                if (frm.ShowDialog() != DialogResult.OK) return;
            }

            Asetustiedosto.Tallenna();
            foreach (Ajastin ajastin in ajastimet)
            {
                ajastin.uc.AsetaUlkoasu();
                ajastin.uc.PäivitäEteneminen();
            }
        }

        private void LuoKielivalikko()
        {
            // English is always the first entry, with Tag "en-us". Each JSON file in the
            // translations folder adds an entry named and tagged after its file name.
            miKieli.DropDownItems.Add(new ToolStripMenuItem("English", null, miKieliItem_Click) { Tag = "en-us" });
            if (Directory.Exists(Path.Combine(Apukomennot.HaeOhjelmapolku(), "translations")))
            {
                foreach (string tiedosto in Directory.GetFiles(Path.Combine(Apukomennot.HaeOhjelmapolku(), "translations"), "*.json").OrderBy(x => x))
                {
                    miKieli.DropDownItems.Add(new ToolStripMenuItem(Path.GetFileNameWithoutExtension(tiedosto), null, miKieliItem_Click) { Tag = Path.GetFileNameWithoutExtension(tiedosto) });
                }
            }

            // An empty language setting counts as English.
            string kieli = Asetustiedosto.asetukset.kieli == "" ? "en-us" : Asetustiedosto.asetukset.kieli;
            foreach (ToolStripMenuItem mi in miKieli.DropDownItems) mi.Checked = mi.Tag.ToString() == kieli;
        }

        private void miKieliItem_Click(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.kieli = (sender as ToolStripMenuItem).Tag.ToString();
            // Texts are translated in the constructor, so a new process is started and this one
            // quits. Lopeta saves settings, which includes the new language.
            Process.Start(Application.ExecutablePath, "-restart");
            Lopeta();
        }

        /// <summary>
        /// Colours the form, the panels and the rows for dark or light mode.
        /// </summary>
        public void AsetaVäritila()
        {
            bool tumma = Asetustiedosto.asetukset.tummatila;
            Color tausta = tumma ? Color.FromArgb(30, 30, 30) : SystemColors.Control;
            Color teksti = tumma ? Color.FromArgb(230, 230, 230) : SystemColors.ControlText;

            foreach (Control c in new Control[] { this, tabAjastimet, tabLaskuri, pnlAjastimet, pnlRyhmät, pnlLaskuri, pnlLaskuriOtsikko, lblOhje })
            {
                c.BackColor = tausta;
                c.ForeColor = teksti;
            }
            // Set after the loop so the hint stays grey in both modes.
            lblOhje.ForeColor = Color.Gray;

            foreach (Ajastin ajastin in ajastimet.Where(x => x.uc != null))
            {
                ajastin.uc.AsetaVäritila();
                ajastin.uc.PäivitäEteneminen();
            }
            // PäivitäLista repaints the backgrounds of the visible rows for the new mode.
            PäivitäLista();
        }

        private void miTummatila_Click(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.tummatila = !Asetustiedosto.asetukset.tummatila;
            Asetustiedosto.Tallenna();
            AsetaVäritila();
        }

        private void miAutoStart_Click(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.winAutoStart = !Asetustiedosto.asetukset.winAutoStart;
            Apukomennot.AsetaWindowsKäynnistyminen(Asetustiedosto.asetukset.winAutoStart);
            Asetustiedosto.Tallenna();
        }

        private void miDND_Click(object sender, EventArgs e)
        {
            AsetaDND(!Asetustiedosto.asetukset.dnd);
        }

        private void AsetaDND(bool päällä)
        {
            // Keeps the tray menu's tick in step with the setting.
            Asetustiedosto.asetukset.dnd = miDNDIlmoitusalue.Checked = päällä;
            Asetustiedosto.Tallenna();
        }

        private void miTietoja_Click(object sender, EventArgs e)
        {
            using (frmSelain frm = new frmSelain())
            {
                frm.Text = Käännökset.Käännös("windowMain.About");
                frm.web.DocumentText = "<html><body><h2>" + Application.ProductName + "</h2><p>" + Application.ProductVersion + "</p></body></html>";
                frm.ShowDialog();
            }
        }

        // ------------------------ ILMOITUSALUE JA LOPETUS

        private void miNäytä_Click(object sender, EventArgs e)
        {
            Show();
            // Show alone leaves a minimized window minimized.
            if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
            Activate();
        }

        private void miLopeta_Click(object sender, EventArgs e)
        {
            // Only timers that are running and not yet past their end count, and the number
            // replaces "{0}" in the question. With none, the program quits without asking.
            int käynnissä = ajastimet.Count(a => a.käynnissä && a.lopetusaika > DateTime.Now);

            if (käynnissä > 0 && MessageBox.Show(Käännökset.Käännös("windowMain.ExitConfirm").Replace("{0}", käynnissä.ToString()), Käännökset.Käännös("global.Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            Lopeta();
        }

        private void Lopeta()
        {
            // Set before Close so FormClosing does not cancel. Both saves happen before the tray
            // icon is hidden and the form closes.
            lopetetaan = true;
            TallennaAjastimet();
            TallennaLomakeasetukset();
            niKuvake.Visible = false;
            Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for other reasons, such as a system shutdown, go through.
            if (lopetetaan || e.CloseReason != CloseReason.UserClosing) return;

            // The X button hides to the tray.
            e.Cancel = true;
            Hide();

            // The tray hint balloon is shown only the first time, and the flag is saved at once.
            if (!Asetustiedosto.asetukset.ohjeistusKuvake)
            {
                niKuvake.ShowBalloonTip(5000, Application.ProductName, Käännökset.Käännös("windowMain.TutorialMinimized"), ToolTipIcon.Info);
                Asetustiedosto.asetukset.ohjeistusKuvake = true;
                TallennaLomakeasetukset();
            }
        }

        // ------------------------ TORKKU JA ILMOITUS

        public void miTorkkuItem_Click(object sender, EventArgs e)
        {
            // The menu's Tag holds the row it was opened for, and the clicked item's Tag holds the
            // minutes.
            ucAjastin uc = cmTorkku.Tag as ucAjastin;
            int minuutit = (int)(sender as ToolStripItem).Tag;

            // Snoozing restarts the timer as a plain countdown. Example: 10 minutes gives
            // aloitussekunnit 600 and an end ten minutes from now.
            uc.ajastin.aloitussekunnit = minuutit * 60;
            uc.ajastin.lopetusaika = DateTime.Now.AddMinutes(minuutit);
            uc.AsetaTila(true, false, true);
        }

        public void NäytäLoppumisilmoitus(string nimi, int minuutit, bool testi)
        {
            // Do-not-disturb silences the balloon unless testi is set.
            if (Asetustiedosto.asetukset.dnd && !testi) return;

            niKuvake.ShowBalloonTip(5000, nimi, Käännökset.Käännös("global.TimeLeft") + " " + Apukomennot.MuotoileBuffiaika(minuutit * 60), ToolTipIcon.Info);
        }

        // ------------------------ LASKURI

        private int TalonTuotantosekunnit(string tunniste)
        {
            // Returns 0 for a null or unknown building or one with no times.
            if (tunniste == null || !ajastinikonit.ContainsKey(tunniste) || ajastinikonit[tunniste].ajat == null) return 0;
            // The key is matched with its first two characters dropped. With no match,
            // FirstOrDefault's default pair gives 0.
            return ajastinikonit[tunniste].ajat.FirstOrDefault(x => x.Key.Substring(2) == "Production").Value;
        }

        /// <summary>
        /// Picks the calculator's building; tuotantosekunnit -1 takes the building's own time.
        /// </summary>
        public void AsetaLaskuritalo(string tunniste, int tuotantosekunnit = -1)
        {
            // A null or unknown building clears the calculator, and every row is recalculated
            // against the cleared inputs.
            if (tunniste == null || !ajastinikonit.ContainsKey(tunniste))
            {
                pbLaskuri.Tag = null;
                pbLaskuri.Image = null;
                lblLaskurirakennus.Text = "-";
                LaskuriMuuttui(null, null);
                return;
            }

            Ajastinikoni talo = ajastinikonit[tunniste];
            // No building while the level and the time change, so their events compute nothing yet.
            pbLaskuri.Tag = null;
            // The level box's maximum is at least 1, even for a building with no levels.
            numLaskuritaso.Maximum = Math.Max(talo.tasoja, 1);
            numLaskuritaso.Tag = talo.kertoimet;
            // -1 takes the building's own production time, and any other value is used as is.
            numLaskuriTuotantosekunnit.Value = tuotantosekunnit != -1 ? tuotantosekunnit : TalonTuotantosekunnit(tunniste);
            pbLaskuri.Image = talo.kuva;
            pbLaskuri.Tag = talo.tunniste;
            lblLaskurirakennus.Text = talo.nimi;

            LaskuriMuuttui(null, null);
        }

        private void pbLaskuri_Click(object sender, EventArgs e)
        {
            using frmKuvakkeet frm = new frmKuvakkeet(2, -1);
            frm.ShowDialog();
            if (frm.valittuTunniste == "") return;

            AsetaLaskuritalo(frm.valittuTunniste);
            // A new building is saved at once.
            TallennaLomakeasetukset();
        }

        /// <summary>
        /// Recalculates every row; fast deposit halves the production time.
        /// </summary>
        private void LaskuriMuuttui(object sender, EventArgs e)
        {
            // Fast deposit halves the time with integer division, so 301 s becomes 150.
            int sekunnit = numLaskuriTuotantosekunnit.Value.ToInt();
            if (chkLaskuriNopeaDepo.Checked) sekunnit /= 2;

            // All ten rows recalculate from the same seconds.
            foreach (ucLaskurivi rivi in new[] { ucLaskurivi1, ucLaskurivi2, ucLaskurivi3, ucLaskurivi4, ucLaskurivi5, ucLaskurivi6, ucLaskurivi7, ucLaskurivi8, ucLaskurivi9, ucLaskurivi10 })
            {
                rivi.Laske(sekunnit);
            }
        }
    }
}
