/*
 * Shows, for one time window, how much a production building yields at multipliers 1, 2, 3, 4, 5
 * and 22. The Load handler turns Aikatyyppi into the window length aika and its caption; Laske
 * then divides that window by the cycle time and fills the six labels, reading level, resource and
 * PFB state from the main form. Load must run before Laske gives non-empty results, because aika
 * starts at zero. For the user-chosen kinds, clicking the caption opens frmValitseAika, writes the
 * choice back to the settings and runs Laske again with the last cycle time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TSOTimer
{
    public partial class ucLaskurivi : UserControl
    {


        /// <summary>
        /// Laskurivin tyyppi määritellään
        /// </summary>
        public Tyyppi Aikatyyppi { get; set; } = Tyyppi.Neljäsosa;
        /// <summary>
        /// Laskurivin tyyppi
        /// </summary>
        public enum Tyyppi
        {
            /// <summary>1/4 päivää (6h)</summary>
            Neljäsosa,
            /// <summary>1/2 päivää (12h)</summary>
            Puolipäivää,
            /// <summary>päivä (24h)</summary>
            Päivä,
            /// <summary>4 päivää</summary>
            Päiviä4,
            /// <summary>viikko (7 pv)</summary>
            Viikko,
            /// <summary>3 viikkoa (21 pv)</summary>
            Päiviä21,
            /// <summary>neljä viikkoa (28 pv)</summary>
            Päiviä28,
            /// <summary>valittu käyttäjän aika</summary>
            ValittuAika,
            /// <summary>valittu aikaväli</summary>
            ValittuAikaväli,
            /// <summary>aikaväli nyt alkaen</summary>
            NytAikaväliin,
        }
        /// <summary>
        /// Uusi laskuririvi
        /// </summary>
        public ucLaskurivi()
        {
            // Builds the labels, tooltip and picture; aika stays zero until the Load handler runs.
            InitializeComponent();
        }
        /// <summary>
        /// Tehdään laskenta
        /// </summary>
        /// <param name="tuotantosekunnit">quarryticksecs eli tuotantoaika sekunneissa</param>
        public void Laske(int tuotantosekunnit)
        {
            // At design time nothing is computed, so the designer never reads the main form or the
            // settings.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            // Captured by the local Laskuri, so it must be set before any call with a non-zero
            // multiplier.
            decimal tuotantomäärä = 0;
            // Fills one label with the yield for window ts at multiplier kerroin and sets its
            // tooltip to the triple amount.
            void Laskuri(Label lbl, TimeSpan ts, int kerroin)
            {
                // jos on Kartanon PFB:t päällä, niin tuotantomäärä tuplaantuu
                if (frmMain.instanssi.chkLaskuriPFB.Checked && kerroin > 1)
                    kerroin *= 2;
                // Shows "-" when there is no cycle time, the multiplier is zero, or one cycle is
                // longer than the window, so no whole cycle fits.
                if (tuotannonSekunnit == 0 || kerroin == 0 || tuotannonSekunnit > ts.TotalSeconds.ToInt())
                {
                    lbl.Text = "-";
                    // Clears the tooltip so a stale triple value is not left on the dash.
                    vihjeteksti.SetToolTip(lbl, "");
                    return;
                }
                // Counts cycles before scaling by the amount per cycle, so each total is a
                // multiple of tuotantomäärä. Example: 6 h = 21600 s, cycle 600 s, multiplier 2
                // gives 72; with PFB on the multiplier becomes 4 and gives 144. Halves round up,
                // so 2.5 cycles count as 3.
                double määrä = Math.Round(ts.TotalSeconds / tuotantosekunnit * kerroin, 0, MidpointRounding.AwayFromZero);
                // Example: level 3 with tag "1,2,4" gives 3 * 4 = 12 per cycle, so 72 cycles show
                // 864 and the tooltip 2592.
                määrä *= Convert.ToDouble(tuotantomäärä);
                // N0 adds the current culture's group separators and drops decimals.
                lbl.Text = määrä.ToString("N0");
                vihjeteksti.SetToolTip(lbl, frmMain.instanssi.lblLaskurirakennus.Text + " x3 = " + (määrä * 3).ToString("N0"));
            }
            // Stored before any Laskuri call, since Laskuri checks this field and the click
            // handler reuses it.
            tuotannonSekunnit = tuotantosekunnit;
            // With no cycle time or no resource chosen, every label is reset to "-" through the
            // zero multiplier.
            if (tuotantosekunnit == 0 || frmMain.instanssi.pbLaskuri.Tag == null)
            {
                Laskuri(lblLasku1x, aika, 0);
                Laskuri(lblLasku2x, aika, 0);
                Laskuri(lblLasku3x, aika, 0);
                Laskuri(lblLasku4x, aika, 0);
                Laskuri(lblLasku5x, aika, 0);
                Laskuri(lblLasku22x, aika, 0);
                return;
            }
            // Without this, aika would still be zero and every label would show "-".
            if (!ladattu)   // tehdään varmuuden vuoksi jos on sattunut jokin kummallinen jama
                ucLaskurivi_Load(null, null);
            // mitä tuotetaan?
            tuotantomäärä = frmMain.instanssi.numLaskuritaso.Value * frmMain.instanssi.numLaskuritaso.Tag.ToString().Split(',')[frmMain.instanssi.numLaskuritaso.Value.ToInt() - 1].ToInt();
            // mitä kuvaa näytetään
            pbResurssi.Image = frmMain.instanssi.kaivostiedot[frmMain.instanssi.pbLaskuri.Tag.ToString()].kuva;
            // lasketaan eri kertoimilla
            Laskuri(lblLasku1x, aika, 1);
            Laskuri(lblLasku2x, aika, 2);
            Laskuri(lblLasku3x, aika, 3);
            Laskuri(lblLasku4x, aika, 4);
            Laskuri(lblLasku5x, aika, 5);
            // The largest multiplier is doubled too when PFB is on, giving 44 cycles per window.
            Laskuri(lblLasku22x, aika, 22);
        }
        /// <summary>
        /// quarryticksecs eli tuotantoaika sekunneissa
        /// </summary>
        int tuotannonSekunnit;
        /// <summary>
        /// Onko tätä ladattu? Onko Load jo tehty.
        /// </summary>
        bool ladattu = false;
        /// <summary>
        /// Mikä tuotantoaika kyseessä
        /// </summary>
        TimeSpan aika;
        /// <summary>
        /// Tehdään kaikki komponentin latauksen aikaiset operaatiot, kuten jotkut muotoilut.
        /// </summary>
        private void ucLaskurivi_Load(object sender, EventArgs e)
        {
            // Leaves ladattu false at design time.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            // mikä aika?
            if (Aikatyyppi == Tyyppi.Neljäsosa)
            {
                aika = TimeSpan.FromHours(6);
                // The number stays fixed; only the unit word comes from the translations.
                lblLaskuaika.Text = "6 " + Käännökset.Käännös("global.Hours").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.Puolipäivää)
            {
                aika = TimeSpan.FromHours(12);
                lblLaskuaika.Text = "12 " + Käännökset.Käännös("global.Hours").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.Päivä)
            {
                aika = TimeSpan.FromHours(24);
                lblLaskuaika.Text = "24 " + Käännökset.Käännös("global.Hours").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.Päiviä4)
            {
                aika = TimeSpan.FromDays(4);
                lblLaskuaika.Text = "4 " + Käännökset.Käännös("global.Days").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.Viikko)
            {
                aika = TimeSpan.FromDays(7);
                lblLaskuaika.Text = "7 " + Käännökset.Käännös("global.Days").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.Päiviä21)
            {
                aika = TimeSpan.FromDays(21);
                lblLaskuaika.Text = "21 " + Käännökset.Käännös("global.Days").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.Päiviä28)
            {
                aika = TimeSpan.FromDays(28);
                lblLaskuaika.Text = "28 " + Käännökset.Käännös("global.Days").ToLower();
            }
            else if (Aikatyyppi == Tyyppi.ValittuAika)
            {
                // The setting holds whole minutes.
                aika = TimeSpan.FromMinutes(Asetustiedosto.asetukset.laskuriminuutit);
                lblLaskuaika.Text = Apukomennot.MuotoileBuffiaika(aika.TotalSeconds.ToInt());
                // Puts a visible placeholder in when the formatter gives back empty text.
                if (lblLaskuaika.Text == "")
                    lblLaskuaika.Text = "?????";
            }
            else if (Aikatyyppi == Tyyppi.ValittuAikaväli)
            {
                // The window is the stored end minus the stored start, and the tooltip shows its
                // length.
                aika = Asetustiedosto.asetukset.laskuriLoppu - Asetustiedosto.asetukset.laskuriAlku;
                // Day and month have no leading zeros, hours use a 24-hour clock, and the quoted
                // colon stays literal instead of the culture's time separator.
                lblLaskuaika.Text = Asetustiedosto.asetukset.laskuriAlku.ToString("d.M.yyyy HH':'mm") + " - " + Asetustiedosto.asetukset.laskuriLoppu.ToString("d.M.yyyy HH':'mm");
                vihjeteksti.SetToolTip(lblLaskuaika, Apukomennot.MuotoileBuffiaika(aika.TotalSeconds.ToInt()));
            }
            else if (Aikatyyppi == Tyyppi.NytAikaväliin)
            {
                // Measured from the current moment, so the window shrinks as time passes until the
                // row is refreshed.
                aika = Asetustiedosto.asetukset.laskuriLoppu - DateTime.Now;
                lblLaskuaika.Text = DateTime.Now.ToString("d.M.yyyy HH':'mm") + " - " + Asetustiedosto.asetukset.laskuriLoppu.ToString("d.M.yyyy HH':'mm");
                vihjeteksti.SetToolTip(lblLaskuaika, Apukomennot.MuotoileBuffiaika(aika.TotalSeconds.ToInt()));
            }
            // valitulle ajalle kelpaa kikkaileminen
            if (Aikatyyppi == Tyyppi.ValittuAika || Aikatyyppi == Tyyppi.ValittuAikaväli)
            {
                // Styled as a link, with a lighter blue in dark mode.
                lblLaskuaika.ForeColor = Asetustiedosto.asetukset.tummatila ? Color.SkyBlue : Color.Blue;
                lblLaskuaika.Font = new Font(lblLaskuaika.Font, FontStyle.Underline);
                lblLaskuaika.Cursor = Cursors.Hand;
                // Removing before adding keeps exactly one subscription if this handler runs more
                // than once.
                lblLaskuaika.Click -= lblLaskuaika_Click;
                lblLaskuaika.Click += lblLaskuaika_Click;
            }
            else if (Aikatyyppi == Tyyppi.NytAikaväliin)
            {
                // This kind has a fixed end but a moving start, so a refresh symbol is shown and
                // reuses the click handler to recompute.
                lblPäivitä.Visible = true;
                lblPäivitä.Click -= lblLaskuaika_Click;
                lblPäivitä.Click += lblLaskuaika_Click;
            }

                // Set last, so Laske reruns this handler only when loading never finished.
                ladattu = true;
        }
        /// <summary>
        /// Valitun ajan valitsin
        /// </summary>
        public void lblLaskuaika_Click(object sender, EventArgs e)
        {
            // Opens the picker for the two editable kinds; other kinds only recompute their
            // window.
            if (Aikatyyppi == Tyyppi.ValittuAika || Aikatyyppi == Tyyppi.ValittuAikaväli)
            {
                // luodaan ja yritetään automaattisesti toppauttaa aika asetuksiin, ja tarkastellaan sitä.
                var f = new frmValitseAika();
                // Only the panel for this row's kind is shown, yet both panels are filled from the
                // settings.
                f.pnlAika.Visible = Aikatyyppi == Tyyppi.ValittuAika;
                f.pnlPvm.Visible = Aikatyyppi == Tyyppi.ValittuAikaväli;
                // Splits the stored minutes for the fields; example: 1590 minutes give 1 day, 2
                // hours, 30 minutes.
                TimeSpan ts = TimeSpan.FromMinutes(Asetustiedosto.asetukset.laskuriminuutit);
                f.numPäivät.Value = ts.Days;
                f.numTunnit.Value = ts.Hours;
                f.numMinuutit.Value = ts.Minutes;
                f.dtpPvm1.Value = Asetustiedosto.asetukset.laskuriAlku;
                f.dtpPvm2.Value = Asetustiedosto.asetukset.laskuriLoppu;
                // On cancel nothing changes and nothing is recomputed.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // valitun ajan tapauksessa tallennetaan minuutit ja eikä enää muulloin
                    if (Aikatyyppi == Tyyppi.ValittuAika)
                    {
                        // Seconds from the dialog go into the span before it is turned back into
                        // whole minutes for the setting.
                        Asetustiedosto.asetukset.laskuriminuutit = new TimeSpan(f.numPäivät.Value.ToInt(), f.numTunnit.Value.ToInt(), f.numMinuutit.Value.ToInt(), f.numSekunnit.Value.ToInt()).TotalMinutes.ToInt();
                        aika = TimeSpan.FromMinutes(Asetustiedosto.asetukset.laskuriminuutit);
                        lblLaskuaika.Text = Apukomennot.MuotoileBuffiaika(aika.TotalSeconds.ToInt());
                        if (lblLaskuaika.Text == "")
                            lblLaskuaika.Text = "?????";
                    }
                    else if (Aikatyyppi == Tyyppi.ValittuAikaväli)
                    {
                        // Both ends are saved before the span is computed from the settings.
                        Asetustiedosto.asetukset.laskuriAlku = f.dtpPvm1.Value;
                        Asetustiedosto.asetukset.laskuriLoppu = f.dtpPvm2.Value;
                        aika = Asetustiedosto.asetukset.laskuriLoppu - Asetustiedosto.asetukset.laskuriAlku;
                        lblLaskuaika.Text = Asetustiedosto.asetukset.laskuriAlku.ToString("d.M.yyyy HH':'mm") + " - " + Asetustiedosto.asetukset.laskuriLoppu.ToString("d.M.yyyy HH':'mm");
                        vihjeteksti.SetToolTip(lblLaskuaika, Apukomennot.MuotoileBuffiaika(aika.TotalSeconds.ToInt()));
                        // The main form's row that runs from now to the end then picks up the new
                        // end date through its own refresh path; the sender is never read.
                        frmMain.instanssi.ucLaskurivi10.lblLaskuaika_Click(null, null); // NytAikaväliin
                    }
                    // lasketaan jälleen
                    Laske(tuotannonSekunnit);
                }
            }
            else if (Aikatyyppi == Tyyppi.NytAikaväliin)
            {
                // jäljellä oleva aika ei voi olla negatiivinen
                aika = Asetustiedosto.asetukset.laskuriLoppu - DateTime.Now;
                // An end time already passed would give a negative window; with zero seconds the
                // guard in Laske shows "-" in every label.
                if (aika.TotalSeconds < 0)
                    aika = TimeSpan.FromSeconds(0);
                lblLaskuaika.Text = DateTime.Now.ToString("d.M.yyyy HH':'mm") + " - " + Asetustiedosto.asetukset.laskuriLoppu.ToString("d.M.yyyy HH':'mm");
                // The tooltip shows the remaining time after clamping.
                vihjeteksti.SetToolTip(lblLaskuaika, Apukomennot.MuotoileBuffiaika(aika.TotalSeconds.ToInt()));
                // lasketaan jälleen
                Laske(tuotannonSekunnit);
            }
        }
    }
}
