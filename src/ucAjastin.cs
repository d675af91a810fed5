/*
 * Shows one timer as a row control and drives its start, stop, alarm and edit cycle. The
 * constructor links the control to an Ajastin and sets ajastin.uc back to this control, then
 * builds colours, texts and state in that order. Start clicks go through lnkAloita_LinkClicked,
 * which works out aloitussekunnit from the chosen time entry and calls AsetaTila. AsetaTila stamps
 * the start and end times, refreshes the row and has frmMain.instanssi update its list and save.
 * PäivitäEteneminen turns the end time into remaining-time text, colours and a progress value, and
 * raises the expiry alarm once per run, guarded by vanhentunut.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TSOTimer
{
    public class ucAjastin : UserControl
    {
        /// <summary>
        /// The timer shown by this row, set once in the constructor; everything here reads and
        /// writes its fields directly.
        /// </summary>
        public Ajastin ajastin = null;
        /// <summary>
        /// Becomes true once PäivitäEteneminen has handled the passed end time, so the alarm branch
        /// runs only on the first refresh after expiry; AsetaTila clears it, and so does an edit
        /// that moves the end time into the future.
        /// </summary>
        public bool vanhentunut = false;
        /// <summary>
        /// Set when the advance notice is shown; while it stays true the notice is not repeated on
        /// later refreshes.
        /// </summary>
        public bool ilmoitusAnnettu = false;

        /// <summary>
        /// Text lblKesto shows while the timer is stopped; AsetaUlkoasu rebuilds it, and
        /// PäivitäEteneminen only reads it.
        /// </summary>
        private string strPerusEiAloitettu = "";
        /// <summary>
        /// Shown in lblLopetusaika on hover when a stopped timer has several possible durations.
        /// </summary>
        private string strPerusLopetusaika = "";
        /// <summary>
        /// True when the first entry is a duration and some entry has a different number of
        /// seconds. A start click then opens cmAloitusvalinnat instead of starting at once.
        /// </summary>
        private bool moniajastin = false;

        private IContainer components = null;
        public PictureBox pbKuvake;
        public Label lblNimi;
        public Label lblKesto;
        private ProgressBar etenemispalkki;
        private LinkLabel lnkAloita;
        private Label lblLopetusaika;
        private LinkLabel lnkTorkku;
        private PictureBox imgLinkki;
        public ToolTip vihjeteksti;
        private ContextMenuStrip cmAloitusvalinnat;
        private LinkLabel lnkRestart;
        private Label imgVakioKiinnitä;

        /// <summary>
        /// jatkaAjastinta is passed on as AsetaTila's jatka, so a timer that is already running
        /// keeps its saved start and end times and does not start its linked timer again.
        /// </summary>
        public ucAjastin(Ajastin ajastin, bool jatkaAjastinta = false)
        {
            InitializeComponent();

            Dock = DockStyle.Top;
            pbKuvake.Tag = "";
            Käännökset.KäännäLomake(this);

            // The back-reference lets other rows reach this control through the timer, as
            // AsetaTila does when it starts a linked timer.
            ajastin.uc = this;
            this.ajastin = ajastin;

            lblNimi.Text = ajastin.nimi;

            if (ajastin.kuvake != "")
            {
                // An existing .png path is loaded and resized to 40x40; the source bitmap is
                // disposed at the end of the using block, and pbKuvake keeps whatever
                // MuutaKuvanKoko returned.
                if (ajastin.kuvake.ToLower().Contains(".png") && File.Exists(ajastin.kuvake))
                {
                    using (Bitmap lähde = new Bitmap(ajastin.kuvake)) pbKuvake.Image = Apukomennot.MuutaKuvanKoko(lähde, 40, 40, false);
                }
                else if (frmMain.instanssi.ajastinikonit.ContainsKey(ajastin.kuvake))
                {
                    pbKuvake.Image = frmMain.instanssi.ajastinikonit[ajastin.kuvake].kuva;
                }
            }

            // Order matters: AsetaTila ends in PäivitäEteneminen, which shows strPerusEiAloitettu,
            // so AsetaUlkoasu must build that text first.
            AsetaVäritila();
            AsetaUlkoasu();
            AsetaTila(ajastin.käynnissä, jatkaAjastinta);
        }

        public void AsetaUlkoasu()
        {
            // A timer with an empty name keeps its old texts and menu.
            if (ajastin.nimi == "")
            {
                return;
            }

            imgVakioKiinnitä.Visible = ajastin.kiinnitä;
            imgLinkki.Visible = !string.IsNullOrEmpty(ajastin.linkitettyAjastin);

            // Example: entries of 1800 and 1800 seconds give false; 1800 and 3600 give true. When
            // the first entry is a clock time (type 1), the flag stays false.
            moniajastin = false;
            if (ajastin.ajat[0].tyyppi == 0)
            {
                int alkusekunnit = ajastin.ajat[0].sekunnit;
                foreach (Ajastinaika aika in ajastin.ajat)
                {
                    if (aika.sekunnit != alkusekunnit)
                    {
                        moniajastin = true;
                    }
                }
            }

            if (moniajastin)
            {
                strPerusEiAloitettu = Käännökset.Käännös("timer.NotStarted");

                // The menu is rebuilt from scratch on every call. Type -1 entries become
                // separators. The other entries carry their Ajastinaika in Tag, and the " (-)"
                // placeholder is replaced with real end times in cmAloitusvalinnat_Opening.
                cmAloitusvalinnat.Items.Clear();
                foreach (Ajastinaika aika in ajastin.ajat)
                {
                    if (aika.tyyppi == -1)
                    {
                        ToolStripSeparator nappi = new ToolStripSeparator();
                        cmAloitusvalinnat.Items.Add(nappi);
                    }
                    else
                    {
                        ToolStripMenuItem nappi = new ToolStripMenuItem(aika.Selite + " (-)");
                        nappi.Tag = aika;
                        nappi.Click += new System.EventHandler(this.miValinta_Click);
                        cmAloitusvalinnat.Items.Add(nappi);
                    }
                }
            }
            else
            {
                if (ajastin.ajat[0].tyyppi == 0)
                {
                    // The shown duration includes the global extra minutes. Example: 1800 s with
                    // lisäminuutit 5 formats 2100 s.
                    string aika = Apukomennot.MuotoileBuffiaika(ajastin.ajat[0].sekunnit + Asetustiedosto.asetukset.lisäminuutit * 60, false);

                    strPerusEiAloitettu = Käännökset.Käännös("timer.NotStarted") + " (" + aika.Trim() + ")";
                }
                else if (ajastin.ajat[0].tyyppi == 1)
                {
                    // A single clock entry shows its HH:mm time and its day list instead of a
                    // duration.
                    strPerusEiAloitettu = Käännökset.Käännös("timer.NotStarted");

                    strPerusEiAloitettu += " (" + ajastin.ajat[0].aika.ToString("HH':'mm") + " " + ajastin.ajat[0].Päivälista + ")";
                }
            }

            strPerusLopetusaika = Käännökset.Käännös("timer.MultipleEndTimes");

            // Texts can change here, so the right-aligned controls are placed again as if the
            // whole control had resized.
            ucAjastin_SizeChanged(this, null);
        }

        /// <summary>
        /// Calls the start handler with the menu item as sender, which makes it start the timer
        /// with that item's entry.
        /// </summary>
        private void miValinta_Click(object sender, EventArgs e)
        {
            lnkAloita_LinkClicked(sender, null);
        }

        public void AsetaVäritila()
        {
            // Only the dark-mode setting picks the palette; a timer colour other than Transparent
            // then replaces the icon background.
            lnkAloita.LinkColor = lnkTorkku.LinkColor = lnkRestart.LinkColor =
                Asetustiedosto.asetukset.tummatila ? Color.SkyBlue : Color.Blue;

            lnkAloita.ActiveLinkColor = lnkTorkku.ActiveLinkColor = lnkRestart.ActiveLinkColor =
                Asetustiedosto.asetukset.tummatila ? Color.Fuchsia : Color.Fuchsia;

            pbKuvake.BackColor = Asetustiedosto.asetukset.tummatila ? Color.FromArgb(30, 30, 30) : Color.White;

            if (ajastin != null && ajastin.väri != Color.Transparent)
            {
                pbKuvake.BackColor = ajastin.väri;
            }

            lblNimi.ForeColor = imgVakioKiinnitä.ForeColor =
                Asetustiedosto.asetukset.tummatila ? Color.FromArgb(230, 230, 230) : Color.Black;

            lblLopetusaika.ForeColor =
                Asetustiedosto.asetukset.tummatila ? Color.Pink : Color.Maroon;
        }

        /// <summary>
        /// aloita chooses start or stop. jatka keeps the existing start and end times.
        /// ohitaLopetuksenAsetus restamps aloitusaika but keeps a lopetusaika the caller has
        /// already set.
        /// </summary>
        public void AsetaTila(bool aloita, bool jatka = false, bool ohitaLopetuksenAsetus = false)
        {
            // Each state change hides snooze and clears vanhentunut, so the next expiry can alarm
            // again.
            lnkTorkku.Visible = false;
            vanhentunut = false;
            if (aloita)
            {
                ajastin.käynnissä = true;
                lnkAloita.Text = Käännökset.Käännös("timer.Stop");
                etenemispalkki.Visible = true;
                lnkRestart.Visible = false;

                if (!jatka)
                {
                    ajastin.aloitusaika = DateTime.Now;

                    if (!ohitaLopetuksenAsetus)
                    {
                        // Example: aloitussekunnit 1800 with lisäminuutit 2 gives an end time 32
                        // minutes from now.
                        ajastin.lopetusaika = ajastin.aloitusaika.AddSeconds(ajastin.aloitussekunnit).AddMinutes(Asetustiedosto.asetukset.lisäminuutit);
                    }
                }

                if (ajastin.linkitettyAjastin != "" && !jatka)
                {
                    // The linked timer is found by tunniste, and its start handler gets this
                    // control as sender, which forces a start rather than a toggle. A chain of
                    // links starts one after another; a resume (jatka) triggers none.
                    frmMain.instanssi.ajastimet.Find(x => x.tunniste == ajastin.linkitettyAjastin).uc.lnkAloita_LinkClicked(this, null);
                }
            }
            else
            {
                // Stopping records this timer on the main form as the last one stopped and sets
                // the main form's taskbarVilkutaLkm to 20.
                frmMain.instanssi.viimeksiPysäytetty = ajastin;

                ajastin.käynnissä = false;
                lnkAloita.Text = Käännökset.Käännös("timer.Start");
                etenemispalkki.Visible = false;
                lnkRestart.Visible = false;

                frmMain.instanssi.taskbarVilkutaLkm = 20;
            }

            // Every state change refreshes this row first, then the main form state and list, and
            // then saves all timers.
            PäivitäEteneminen();

            frmMain.instanssi.PäivitäLomakkeenTila();
            frmMain.instanssi.PäivitäLista();
            frmMain.instanssi.TallennaAjastimet();
        }

        public void PäivitäEteneminen()
        {
            // A stopped timer just shows the prepared not-started text in a neutral colour.
            if (ajastin.käynnissä == false)
            {
                lblKesto.ForeColor = Asetustiedosto.asetukset.tummatila ? Color.Silver : Color.Black;
                lblKesto.Text = strPerusEiAloitettu;

                return;
            }

            if (ajastin.lopetusaika <= DateTime.Now)
            {
                // The alarm is skipped if the timer is silent, do-not-disturb is on, the program
                // is starting, or the timer's group is silent. vanhentunut is still set below, so
                // a skipped alarm is not replayed on a later refresh.
                if (vanhentunut == false)
                {
                    if (!ajastin.hiljainen && !Asetustiedosto.asetukset.dnd && !frmMain.instanssi.ohjelmaKäynnistyy)
                    {
                        if (ajastin.ryhmä == "" || !ajastin.Ryhmä.hiljainen)
                        {
                            frmMain.instanssi.Visible = true;
                            frmMain.instanssi.Activate();

                            // DoEvents lets the shown, activated window process pending messages
                            // before the taskbar flash starts.
                            Application.DoEvents();

                            frmMain.instanssi.VilkutaTaskbaria();

                            // If another group is selected in the main window, the view is
                            // switched. It either runs the running-group checkbox handler or sends
                            // a simulated D1 key press, depending on piilotaryhmäKäynnissä.
                            if (frmMain.instanssi.valittuRyhmä != ajastin.ryhmä)
                            {
                                if (!Asetustiedosto.asetukset.piilotaryhmäKäynnissä)
                                {
                                    frmMain.instanssi.chkRyhmä_CheckedChanged(frmMain.instanssi.chkRyhmäKäynnissä, null);
                                }
                                else
                                {
                                    frmMain.instanssi.frmMain_KeyDown(null, new KeyEventArgs(Keys.D1));
                                }
                            }

                            // An existing custom sound file is played and a missing one falls back
                            // to the system beep. Any exception while playing is swallowed, so a
                            // bad sound file never stops the refresh.
                            if (Asetustiedosto.asetukset.hälytysääni != "")
                            {
                                try
                                {
                                    if (File.Exists(Asetustiedosto.asetukset.hälytysääni))
                                    {
                                        using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(Asetustiedosto.asetukset.hälytysääni))
                                        {
                                            player.Play();
                                        }
                                    }
                                    else
                                    {
                                        System.Media.SystemSounds.Beep.Play();
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                        }
                    }
                }

                vanhentunut = true;
                lnkTorkku.Visible = true;
                lnkRestart.Visible = true;

                // Seconds since expiry. Under 60 the text shows "< 1" minute; example: 90 s gives
                // MuotoileBuffiaika(90, true).
                int sekunnitNyt = ((DateTime.Now - ajastin.lopetusaika).TotalSeconds).ToInt();

                lblKesto.Text = Käännökset.Käännös("global.Expired") + " " + Apukomennot.MuotoileAika(ajastin.lopetusaika, false).ToLower();
                
                if (sekunnitNyt >= 60)
                {
                    lblKesto.Text += " (" + Käännökset.Käännös("global.TimeSince").Replace("{0}", Apukomennot.MuotoileBuffiaika(sekunnitNyt, true)) + ")";
                }
                else
                {
                    lblKesto.Text += " (" + Käännökset.Käännös("global.TimeSince").Replace("{0}", "< 1 " + Käännökset.Käännös("global.MinuteShort")) + ")";
                }
                
                lblKesto.ForeColor = Color.Red;
                etenemispalkki.Visible = false;

                frmMain.instanssi.PäivitäLomakkeenTila();
            }
            else
            {
                // Only non-zero day, hour and minute parts are shown, and seconds are dropped.
                // Example: 1 day 0 h 5 min 30 s gives day and minute parts only; under one minute
                // gives "< 1".
                TimeSpan ero = ajastin.lopetusaika - DateTime.Now;
                string aika = "";

                if (ero.Days > 0)
                {
                    aika += ero.Days.ToString() + " " + Käännökset.Käännös("global.DayShort") + " ";
                }

                if (ero.Hours > 0)
                {
                    aika += ero.Hours.ToString() + " " + Käännökset.Käännös("global.HourShort") + " ";
                }

                if (ero.Minutes > 0)
                {
                    aika += ero.Minutes.ToString() + " " + Käännökset.Käännös("global.MinuteShort") + " ";
                }

                if (aika == "")
                {
                    aika = "< 1 " + Käännökset.Käännös("global.MinuteShort");
                }

                lblKesto.Text = Käännökset.Käännös("global.TimeLeft") + " " + aika;

                // The restart link appears only in the last five minutes.
                if (ero.TotalMinutes <= 5)
                {
                    lnkRestart.Visible = true;
                }
                else
                {
                    lnkRestart.Visible = false;
                }

                // Colour bands: up to 1 minute red, under 15 minutes yellow (maroon in light
                // mode), otherwise lime (green in light mode).
                if (ero.TotalMinutes <= 1)
                {
                    lblKesto.ForeColor = Asetustiedosto.asetukset.tummatila ? Color.Red : Color.Red;
                }
                else if (ero.TotalMinutes < 15)
                {
                    lblKesto.ForeColor = Asetustiedosto.asetukset.tummatila ? Color.Yellow : Color.Maroon;
                }
                else
                {
                    lblKesto.ForeColor = Asetustiedosto.asetukset.tummatila ? Color.Lime : Color.Green;
                }

                // An end time inside the warning window gets a ⚠ prefix and the warning colour,
                // overriding the band colour.
                if (OnkoVaroitusloppuaika(ajastin.lopetusaika))
                {
                    lblKesto.Text = "⚠  " + lblKesto.Text;
                    lblKesto.ForeColor = Asetustiedosto.asetukset.tummatila ? Color.Yellow : Color.Maroon;
                }

                // This equals aloitussekunnit as a TimeSpan, so the bar counts down from 100.
                // Example: total 30 min with 12 min left gives 40; more time left than the total,
                // for example after lisäminuutit or an edit, is clamped to 100.
                TimeSpan kokonaiskesto = (ajastin.aloitusaika.AddSeconds(ajastin.aloitussekunnit)) - ajastin.aloitusaika;

                if (ero.TotalMinutes > 0)
                {
                    if (ero.TotalMinutes > kokonaiskesto.TotalMinutes)
                    {
                        etenemispalkki.Value = 100;
                    }
                    else
                    {
                        etenemispalkki.Value = (int)((ero.TotalMinutes / kokonaiskesto.TotalMinutes) * 100.0);
                    }
                }
                else
                {
                    etenemispalkki.Value = 0;
                }

                // ilmoitusaika is in minutes before the end; -1, as stored by
                // AsetaAjastimenArvotLomakkeelta, turns the notice off.
                if (ajastin.ilmoitusaika > 0)
                {
                    if (!ilmoitusAnnettu && ero.TotalMinutes <= ajastin.ilmoitusaika)
                    {
                        ilmoitusAnnettu = true;

                        frmMain.instanssi.NäytäLoppumisilmoitus(lblNimi.Text, ajastin.ilmoitusaika, false);
                    }
                }
            }
        }

        private void lnkTorkku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The main form's snooze menu reads this Tag to know which row to act on. Holding
            // Shift applies the first menu item directly without showing the menu.
            frmMain.instanssi.cmTorkku.Tag = this;

            if (Control.ModifierKeys == Keys.Shift)
            {
                frmMain.instanssi.miTorkkuItem_Click(frmMain.instanssi.cmTorkku.Items[0], null);
            }
            else
            {
                frmMain.instanssi.cmTorkku.Show(sender as Control, new Point(0, 16));
            }
        }

        private void ucAjastin_SizeChanged(object sender, EventArgs e)
        {
            // Controls are right-aligned 5 px from the edge, with restart left of the start link.
            // Start, snooze and end-time move only on a whole-control resize or their own size
            // change, and the start link's size changes with its Start/Stop text.
            lnkRestart.Left = Width - 5 - lnkAloita.Width - lnkRestart.Width;

            if (sender == this || sender == lnkAloita)
            {
                lnkAloita.Left = Width - 5 - lnkAloita.Width;
            }

            if (sender == this || sender == lnkTorkku)
            {
                lnkTorkku.Left = Width - 5 - lnkTorkku.Width;
            }

            if (sender == this || sender == lblLopetusaika)
            {
                lblLopetusaika.Left = Width - 5 - lblLopetusaika.Width;
            }

            // The link icon sits 10 px left of the start link, and the pin follows the auto-sized
            // name label.
            imgLinkki.Left = lnkAloita.Left - imgLinkki.Width - 10;
            imgVakioKiinnitä.Left = lblNimi.Right;
        }

        private void lnkAloita_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A right click goes to the row's context menu, with a null sender, which
            // ucAjastin_Click always accepts.
            if (e != null && e.Button == MouseButtons.Right)
            {
                ucAjastin_Click(null, null);
            }
            else
            {
                // Otherwise the click toggles: it starts when the link reads the translated Start
                // text. A linked row, a start menu item or the restart link always start.
                bool aloita = lnkAloita.Text == Käännökset.Käännös("timer.Start");

                if (sender is ucAjastin || sender is ToolStripMenuItem || sender == lnkRestart)
                {
                    aloita = true;
                }

                if (aloita)
                {
                    // Hides any hover end-time label, because its value is about to change.
                    lblLopetusaika.Visible = false;

                    if (sender is ToolStripMenuItem)
                    {
                        ToolStripMenuItem nappi = sender as ToolStripMenuItem;
                        Ajastinaika aika = nappi.Tag as Ajastinaika;

                        if (aika.tyyppi == 0)
                        {
                            ajastin.aloitussekunnit = aika.sekunnit;
                        }
                        else if (aika.tyyppi == 1)
                        {
                            // Clock entries run until their next alarm time. Example: now 14:00
                            // and next alarm at 18:30 the same day gives 16200 seconds.
                            ajastin.aloitussekunnit = (aika.SeuraavaHälytyspäivä - DateTime.Now).TotalSeconds.ToInt();
                        }
                    }
                    else
                    {
                        // With several durations nothing starts yet; the menu opens under the
                        // clicked control, and choosing an item comes back here as a
                        // ToolStripMenuItem sender.
                        if (moniajastin)
                        {
                            cmAloitusvalinnat.Show(sender as Control, new Point(0, 16));

                            return;
                        }
                        else
                        {
                            if (ajastin.ajat[0].tyyppi == 0)
                            {
                                ajastin.aloitussekunnit = ajastin.ajat[0].sekunnit;
                            }
                            else if (ajastin.ajat[0].tyyppi == 1)
                            {
                                ajastin.aloitussekunnit = (ajastin.ajat[0].SeuraavaHälytyspäivä - DateTime.Now).TotalSeconds.ToInt();
                            }
                        }
                    }

                    // A fresh start (jatka false) restamps the times and starts any linked timer.
                    AsetaTila(true);
                }
                else
                {
                    AsetaTila(false);
                }
            }
        }

        public void ucAjastin_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            // A right double-click opens the context menu instead. The icon's single click is also
            // routed here, so it opens the editor.
            if (me != null && me.Button == MouseButtons.Right)
            {
                ucAjastin_Click(sender, e);
            }
            else
            {
                using (frmAjastin frm = new frmAjastin(ajastin))
                {
                    frm.edtNimi.Text = ajastin.nimi;
                    frm.ValitseRyhmä(ajastin.ryhmä);
                    frm.ValitseLinkitetty(ajastin.linkitettyAjastin);
                    frm.pbKuvake.Image = pbKuvake.Image;
                    frm.pbKuvake.Tag = ajastin.kuvake;
                    // The notice minutes field shows 5 when the notice is off, and the checkbox
                    // carries whether it is on.
                    frm.numIlmoitusminuutit.Value = ajastin.ilmoitusaika > 0 ? ajastin.ilmoitusaika : 5;
                    frm.chkIlmoitus.Checked = ajastin.ilmoitusaika > 0;
                    frm.chkHiljainen.Checked = ajastin.hiljainen;
                    frm.chkOhitaVaroitusaika.Checked = ajastin.ohitavaroitusaika;
                    frm.lstAjat.Items.AddRange(ajastin.ajat.ToArray());

                    if (ajastin.väri != Color.Transparent)
                    {
                        frm.chkVäri.Checked = true;
                        frm.pnlVäri.BackColor = ajastin.väri;
                    }

                    // A running timer shows its remaining days, hours and minutes, or zeros once
                    // expired, and numAikaNytChanged syncs the dialog with them. A stopped timer
                    // instead gets pnlAjastin enlarged by 105 px.
                    if (ajastin.käynnissä == true)
                    {
                        frm.pnlAikaNyt.Visible = true;

                        if (ajastin.lopetusaika <= DateTime.Now)
                        {
                            frm.numPäivätNyt.Value = 0;
                            frm.numTunnitNyt.Value = 0;
                            frm.numMinuutitNyt.Value = 0;
                        }
                        else
                        {
                            TimeSpan minerotus = ajastin.lopetusaika - DateTime.Now;
                            frm.numPäivätNyt.Value = minerotus.Days;
                            frm.numTunnitNyt.Value = minerotus.Hours;
                            frm.numMinuutitNyt.Value = minerotus.Minutes;
                        }

                        frm.numAikaNytChanged(null, null);
                    }
                    else
                    {
                        frm.pnlAjastin.Height += 105;
                    }

                    // Changes apply only on OK, and the using block disposes the dialog either
                    // way.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        AsetaAjastimenArvotLomakkeelta(frm);

                        frmMain.instanssi.TarkistaRyhmittelemättäNäkyvyys();
                    }
                }
            }
        }

        /// <summary>
        /// Copies every dialog field back into the timer and the name label, then rebuilds the row
        /// and saves.
        /// </summary>
        public void AsetaAjastimenArvotLomakkeelta(frmAjastin frm)
        {
            ajastin.nimi = lblNimi.Text = frm.edtNimi.Text;

            // No selection (-1) stores an empty group; otherwise the selected ListaItem's Arvo is
            // stored. The linked timer below follows the same rule.
            if (frm.ddlRyhmät.SelectedIndex == -1)
            {
                ajastin.ryhmä = "";
            }
            else
            {
                ajastin.ryhmä = (frm.ddlRyhmät.Items[frm.ddlRyhmät.SelectedIndex] as ListaItem).Arvo;
            }

            if (frm.ddlLinkitettyAjastin.SelectedIndex == -1)
            {
                ajastin.linkitettyAjastin = "";
            }
            else
            {
                ajastin.linkitettyAjastin = (frm.ddlLinkitettyAjastin.Items[frm.ddlLinkitettyAjastin.SelectedIndex] as ListaItem).Arvo;
            }

            if (frm.chkVäri.Checked)
            {
                ajastin.väri = frm.pnlVäri.BackColor;
            }
            else
            {
                ajastin.väri = Color.Transparent;
            }

            // A null icon Tag is stored as an empty string, which the constructor treats as no
            // icon.
            ajastin.kuvake = (frm.pbKuvake.Tag == null ? "" : frm.pbKuvake.Tag.ToString());
            pbKuvake.Image = frm.pbKuvake.Image;

            ajastin.ilmoitusaika = frm.chkIlmoitus.Checked == false ? -1 : (int)frm.numIlmoitusminuutit.Value;

            ajastin.ajat = frm.lstAjat.Items.Cast<Ajastinaika>().ToList();
            ajastin.hiljainen = frm.chkHiljainen.Checked;
            ajastin.ohitavaroitusaika = frm.chkOhitaVaroitusaika.Checked;

            if (ajastin.käynnissä == true)
            {
                // For a running timer the end time is rebuilt from now plus the edited days, hours
                // and minutes, with no seconds. aloitusaika is kept, so the progress total still
                // comes from aloitussekunnit.
                ajastin.lopetusaika = DateTime.Now.AddDays((int)frm.numPäivätNyt.Value).AddHours((int)frm.numTunnitNyt.Value).AddMinutes((int)frm.numMinuutitNyt.Value);

                // Only a future end time clears the expired state here. Zero values leave the end
                // at now, and the next refresh treats the timer as expired.
                if (ajastin.lopetusaika > DateTime.Now)
                {
                    vanhentunut = false;
                    lnkTorkku.Visible = false;
                    etenemispalkki.Visible = true;
                    frmMain.instanssi.PäivitäLomakkeenTila();
                }
            }

            AsetaVäritila();
            AsetaUlkoasu();
            PäivitäEteneminen();

            frmMain.instanssi.PäivitäLista();
            frmMain.instanssi.TallennaAjastimet();
        }

        /// <summary>
        /// Hover handler shared by most child controls: it shows the end time in place of the
        /// progress bar. A stopped single-duration timer shows when it would end if started now,
        /// lisäminuutit included.
        /// </summary>
        private void lblKesto_Enter(object sender, EventArgs e)
        {
            if (ajastin.käynnissä == true)
            {
                lblLopetusaika.Text = "🕑 " + Apukomennot.MuotoileAika(ajastin.lopetusaika, true);
            }
            else
            {
                if (moniajastin)
                {
                    lblLopetusaika.Text = strPerusLopetusaika;
                }
                else
                {
                    // A clock-type entry shows its next alarm date, and that branch adds no
                    // warning mark.
                    if (ajastin.ajat[0].tyyppi == 0)
                    {
                        lblLopetusaika.Text = "🕑 " + Apukomennot.MuotoileAika(DateTime.Now.AddSeconds(ajastin.ajat[0].sekunnit).AddMinutes(Asetustiedosto.asetukset.lisäminuutit), true);

                        if (OnkoVaroitusloppuaika(DateTime.Now.AddSeconds(ajastin.ajat[0].sekunnit).AddMinutes(Asetustiedosto.asetukset.lisäminuutit)))
                        {
                            lblLopetusaika.Text = "⚠ " + lblLopetusaika.Text;
                        }
                    }
                    else if (ajastin.ajat[0].tyyppi == 1)
                    {
                        lblLopetusaika.Text = "🕑 " + Apukomennot.MuotoileAika(ajastin.ajat[0].SeuraavaHälytyspäivä, true);
                    }
                }
            }

            // Once expired, lblKesto already shows the expiry time, so the end-time label stays
            // hidden.
            lblLopetusaika.Visible = !vanhentunut;
            etenemispalkki.Visible = false;
        }

        private void lblKesto_Leave(object sender, EventArgs e)
        {
            lblLopetusaika.Visible = false;
            // The bar returns only for a running, unexpired timer, matching what PäivitäEteneminen
            // shows.
            etenemispalkki.Visible = ajastin.käynnissä && !vanhentunut;
        }

        private void imgLinkki_MouseEnter(object sender, EventArgs e)
        {
            // Tooltip naming the linked timer, shown at (11, 11) on the icon for 5000 ms.
            string linkitetynNimi = frmMain.instanssi.ajastimet.Find(x => x.tunniste == ajastin.linkitettyAjastin).nimi;
            vihjeteksti.Show(Käännökset.Käännös("timer.StartLinked").Trim() + " '" + linkitetynNimi + "'", imgLinkki, new Point(11, 11), 5000);
        }

        private void imgLinkki_MouseLeave(object sender, EventArgs e)
        {
            vihjeteksti.Hide(imgLinkki);
        }

        private void cmAloitusvalinnat_Opening(object sender, CancelEventArgs e)
        {
            // Item texts are recomputed each time the menu opens, so the end times follow the
            // current clock. Duration entries ending in the warning window are framed with ⚠⚠.
            foreach (var ob in cmAloitusvalinnat.Items)
            {
                if (ob is ToolStripMenuItem)
                {
                    ToolStripMenuItem nappi = ob as ToolStripMenuItem;
                    Ajastinaika aika = nappi.Tag as Ajastinaika;

                    if (aika.tyyppi == 0)
                    {
                        nappi.Text = aika.SeliteKestolla + " - 🕑 " + Apukomennot.MuotoileAika(DateTime.Now.AddSeconds(aika.sekunnit).AddMinutes(Asetustiedosto.asetukset.lisäminuutit), true);

                        if (OnkoVaroitusloppuaika(DateTime.Now.AddSeconds(aika.sekunnit).AddMinutes(Asetustiedosto.asetukset.lisäminuutit)))
                        {
                            nappi.Text = "⚠⚠  " + nappi.Text + "  ⚠⚠";
                        }
                    }
                    else if (aika.tyyppi == 1)
                    {
                        nappi.Text = aika.SeliteKestolla + " - 🕑 " + Apukomennot.MuotoileAika(aika.SeuraavaHälytyspäivä, true);
                    }
                }
            }
        }

        /// <summary>
        /// True when viiteaika falls inside the daily warning window from the settings. It is false
        /// when the setting is off or the timer or its group opts out.
        /// </summary>
        public bool OnkoVaroitusloppuaika(DateTime viiteaika)
        {
            if (Asetustiedosto.asetukset.loppuaikavaroitus
                && !ajastin.ohitavaroitusaika
                && (ajastin.ryhmä == "" || !ajastin.Ryhmä.ohitavaroitusaika))
            {
                // The window start is placed on viiteaika's date, using the start setting's hour
                // and minute.
                DateTime varoitusalku = new DateTime(viiteaika.Year, viiteaika.Month, viiteaika.Day, Asetustiedosto.asetukset.varoitusAlku.Hour, Asetustiedosto.asetukset.varoitusAlku.Minute, 0);

                // Overnight case: an afternoon or evening start with a reference time between 0:00
                // and 12:59 moves the start to the previous day.
                if (varoitusalku.Hour > 12 && varoitusalku.Hour < 24 && viiteaika.Hour >= 0 && viiteaika.Hour <= 12)
                {
                    varoitusalku = varoitusalku.AddDays(-1);
                }

                // The window length is the minutes between the two settings minus one second, so
                // the end is exclusive. Example: start 23:00 and end 480 minutes later, reference
                // 02:00: the start moves to the previous 23:00, the end is 06:59:59, and the
                // result is true.
                DateTime varoitusloppu = varoitusalku.AddMinutes((Asetustiedosto.asetukset.varoitusLoppu - Asetustiedosto.asetukset.varoitusAlku).TotalMinutes).AddSeconds(-1);

                if (viiteaika >= varoitusalku && viiteaika <= varoitusloppu)
                {
                    return true;
                }
            }

            return false;
        }

        private void ucAjastin_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            // Right clicks and null-sender calls open the main context menu at the cursor, with
            // this row in its Tag. Left single clicks do nothing.
            if (sender == null || (me != null && me.Button == MouseButtons.Right))
            {
                frmMain.instanssi.cmPäävalikko.Tag = this;
                frmMain.instanssi.cmPäävalikko.Show(Cursor.Position);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the start-options menu, so disposing it releases
            // both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most child controls share the row's handlers: hover shows the end time, right click
        /// opens the menu, double click opens the editor, and lnkRestart shares the start handler.
        /// Texts with a K: prefix are set here before the constructor calls KäännäLomake.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucAjastin));
            this.lblNimi = new Label();
            this.lblKesto = new Label();
            this.etenemispalkki = new ProgressBar();
            this.lnkAloita = new LinkLabel();
            this.pbKuvake = new PictureBox();
            this.lblLopetusaika = new Label();
            this.lnkTorkku = new LinkLabel();
            this.imgLinkki = new PictureBox();
            this.vihjeteksti = new ToolTip(this.components);
            this.cmAloitusvalinnat = new ContextMenuStrip(this.components);
            this.lnkRestart = new LinkLabel();
            this.imgVakioKiinnitä = new Label();
            ((ISupportInitialize)(this.pbKuvake)).BeginInit();
            ((ISupportInitialize)(this.imgLinkki)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNimi
            // 
            this.lblNimi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblNimi.AutoSize = true;
            this.lblNimi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNimi.Location = new Point(47, 5);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new Size(11, 13);
            this.lblNimi.TabIndex = 13;
            this.lblNimi.Text = "-";
            this.lblNimi.Click += new System.EventHandler(this.ucAjastin_Click);
            this.lblNimi.DoubleClick += new System.EventHandler(this.ucAjastin_DoubleClick);
            this.lblNimi.MouseEnter += new System.EventHandler(this.lblKesto_Enter);
            this.lblNimi.MouseLeave += new System.EventHandler(this.lblKesto_Leave);
            // 
            // lblKesto
            // 
            this.lblKesto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblKesto.ForeColor = Color.Black;
            this.lblKesto.Location = new Point(47, 25);
            this.lblKesto.Name = "lblKesto";
            this.lblKesto.Size = new Size(270, 13);
            this.lblKesto.TabIndex = 14;
            this.lblKesto.Text = "K:timer.NotStarted";
            this.lblKesto.Click += new System.EventHandler(this.ucAjastin_Click);
            this.lblKesto.DoubleClick += new System.EventHandler(this.ucAjastin_DoubleClick);
            this.lblKesto.MouseEnter += new System.EventHandler(this.lblKesto_Enter);
            this.lblKesto.MouseLeave += new System.EventHandler(this.lblKesto_Leave);
            // 
            // etenemispalkki
            // 
            this.etenemispalkki.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.etenemispalkki.Location = new Point(230, 25);
            this.etenemispalkki.Name = "etenemispalkki";
            this.etenemispalkki.Size = new Size(87, 13);
            this.etenemispalkki.TabIndex = 15;
            this.etenemispalkki.Visible = false;
            this.etenemispalkki.Click += new System.EventHandler(this.ucAjastin_Click);
            // 
            // lnkAloita
            // 
            this.lnkAloita.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkAloita.AutoSize = true;
            this.lnkAloita.Location = new Point(256, 5);
            this.lnkAloita.Name = "lnkAloita";
            this.lnkAloita.Size = new Size(64, 13);
            this.lnkAloita.TabIndex = 0;
            this.lnkAloita.TabStop = true;
            this.lnkAloita.Text = "K:timer.Start";
            this.lnkAloita.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkAloita.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAloita_LinkClicked);
            this.lnkAloita.SizeChanged += new System.EventHandler(this.ucAjastin_SizeChanged);
            this.lnkAloita.MouseEnter += new System.EventHandler(this.lblKesto_Enter);
            this.lnkAloita.MouseLeave += new System.EventHandler(this.lblKesto_Leave);
            // 
            // pbKuvake
            // 
            this.pbKuvake.BorderStyle = BorderStyle.FixedSingle;
            this.pbKuvake.Cursor = Cursors.Hand;
            this.pbKuvake.Location = new Point(5, 5);
            this.pbKuvake.Name = "pbKuvake";
            this.pbKuvake.Size = new Size(35, 35);
            this.pbKuvake.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbKuvake.TabIndex = 12;
            this.pbKuvake.TabStop = false;
            this.pbKuvake.Click += new System.EventHandler(this.ucAjastin_DoubleClick);
            this.pbKuvake.MouseEnter += new System.EventHandler(this.lblKesto_Enter);
            this.pbKuvake.MouseLeave += new System.EventHandler(this.lblKesto_Leave);
            // 
            // lblLopetusaika
            // 
            this.lblLopetusaika.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLopetusaika.AutoSize = true;
            this.lblLopetusaika.BackColor = Color.Transparent;
            this.lblLopetusaika.ForeColor = Color.Brown;
            this.lblLopetusaika.Location = new Point(207, 25);
            this.lblLopetusaika.Name = "lblLopetusaika";
            this.lblLopetusaika.Size = new Size(10, 13);
            this.lblLopetusaika.TabIndex = 17;
            this.lblLopetusaika.Text = "-";
            this.lblLopetusaika.TextAlign = ContentAlignment.MiddleRight;
            this.lblLopetusaika.Visible = false;
            this.lblLopetusaika.SizeChanged += new System.EventHandler(this.ucAjastin_SizeChanged);
            this.lblLopetusaika.Click += new System.EventHandler(this.ucAjastin_Click);
            this.lblLopetusaika.DoubleClick += new System.EventHandler(this.ucAjastin_DoubleClick);
            this.lblLopetusaika.Resize += new System.EventHandler(this.ucAjastin_SizeChanged);
            // 
            // lnkTorkku
            // 
            this.lnkTorkku.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkTorkku.AutoSize = true;
            this.lnkTorkku.Location = new Point(241, 25);
            this.lnkTorkku.Name = "lnkTorkku";
            this.lnkTorkku.Size = new Size(78, 13);
            this.lnkTorkku.TabIndex = 1;
            this.lnkTorkku.TabStop = true;
            this.lnkTorkku.Text = "K:timer.Snooze";
            this.lnkTorkku.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkTorkku.Visible = false;
            this.lnkTorkku.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkTorkku_LinkClicked);
            this.lnkTorkku.Resize += new System.EventHandler(this.ucAjastin_SizeChanged);
            // 
            // imgLinkki
            // 
            this.imgLinkki.Image = ((Image)(resources.GetObject("imgLinkki.Image")));
            this.imgLinkki.Location = new Point(166, 6);
            this.imgLinkki.Name = "imgLinkki";
            this.imgLinkki.Size = new Size(12, 12);
            this.imgLinkki.TabIndex = 19;
            this.imgLinkki.TabStop = false;
            this.imgLinkki.Click += new System.EventHandler(this.ucAjastin_Click);
            this.imgLinkki.DoubleClick += new System.EventHandler(this.ucAjastin_DoubleClick);
            this.imgLinkki.MouseEnter += new System.EventHandler(this.imgLinkki_MouseEnter);
            this.imgLinkki.MouseLeave += new System.EventHandler(this.imgLinkki_MouseLeave);
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 100;
            this.vihjeteksti.AutoPopDelay = 10000;
            this.vihjeteksti.InitialDelay = 100;
            this.vihjeteksti.ReshowDelay = 200;
            this.vihjeteksti.ShowAlways = true;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // cmAloitusvalinnat
            // 
            this.cmAloitusvalinnat.Name = "cmAloitusvalinnat";
            this.cmAloitusvalinnat.Size = new Size(61, 4);
            this.cmAloitusvalinnat.Opening += new CancelEventHandler(this.cmAloitusvalinnat_Opening);
            // 
            // lnkRestart
            // 
            this.lnkRestart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkRestart.AutoSize = true;
            this.lnkRestart.Location = new Point(186, 5);
            this.lnkRestart.Name = "lnkRestart";
            this.lnkRestart.Size = new Size(76, 13);
            this.lnkRestart.TabIndex = 20;
            this.lnkRestart.TabStop = true;
            this.lnkRestart.Text = "K:timer.Restart";
            this.lnkRestart.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkRestart.Visible = false;
            this.lnkRestart.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAloita_LinkClicked);
            // 
            // imgVakioKiinnitä
            // 
            this.imgVakioKiinnitä.AutoSize = true;
            this.imgVakioKiinnitä.Font = new Font("Segoe UI Emoji", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.imgVakioKiinnitä.ForeColor = Color.FromArgb(0, 0, 192);
            this.imgVakioKiinnitä.Location = new Point(144, 4);
            this.imgVakioKiinnitä.Name = "imgVakioKiinnitä";
            this.imgVakioKiinnitä.Size = new Size(22, 15);
            this.imgVakioKiinnitä.TabIndex = 21;
            this.imgVakioKiinnitä.Text = "📌";
            this.vihjeteksti.SetToolTip(this.imgVakioKiinnitä, "K:windowMain.PinTimer");
            this.imgVakioKiinnitä.Click += new System.EventHandler(this.ucAjastin_Click);
            this.imgVakioKiinnitä.DoubleClick += new System.EventHandler(this.ucAjastin_DoubleClick);
            // 
            // ucAjastin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.imgVakioKiinnitä);
            this.Controls.Add(this.lnkRestart);
            this.Controls.Add(this.imgLinkki);
            this.Controls.Add(this.lnkTorkku);
            this.Controls.Add(this.lnkAloita);
            this.Controls.Add(this.etenemispalkki);
            this.Controls.Add(this.lblLopetusaika);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.pbKuvake);
            this.Controls.Add(this.lblKesto);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ucAjastin";
            this.Size = new Size(325, 45);
            this.Click += new System.EventHandler(this.ucAjastin_Click);
            this.DoubleClick += new System.EventHandler(this.ucAjastin_DoubleClick);
            this.MouseEnter += new System.EventHandler(this.lblKesto_Enter);
            this.MouseLeave += new System.EventHandler(this.lblKesto_Leave);
            this.Resize += new System.EventHandler(this.ucAjastin_SizeChanged);
            ((ISupportInitialize)(this.pbKuvake)).EndInit();
            ((ISupportInitialize)(this.imgLinkki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
