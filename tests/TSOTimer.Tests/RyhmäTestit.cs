/*
 * Tests the group buttons that filter the timer list in the main window. Each test saves timers
 * and groups, opens frmMain over them, and drives the groups dialogs through Apu.Dialogit. The
 * actions run in the order the dialogs open. The tests then check frm.ryhmät, valittuRyhmä, which
 * buttons are visible, the listed rows and the saved JSON. Timers move between groups through the
 * same context menu the user sees, and expiry is triggered by moving an end time into the past.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TSOTimer.Tests
{
    public class RyhmäTestit
    {
        /// <summary>
        /// Buttons are matched by Tag, which holds the group id; Single throws if no button or more
        /// than one has that tag.
        /// </summary>
        private static RyhmäCheckBox Nappi(frmMain frm, string tunniste) => frm.pnlRyhmät.Controls.OfType<RyhmäCheckBox>().Single(c => c.Tag.ToString() == tunniste);

        private static void SiirräRyhmään(frmMain frm, Ajastin ajastin, string ryhmänNimi)
        {
            // The menu's Tag names the row being acted on; the Opening handler fills
            // miSiirräRyhmään with group names, so it must run before an item is picked by its
            // text.
            frm.cmPäävalikko.Tag = ajastin.uc;
            Apu.Kutsu(frm, "cmPäävalikko_Opening", frm.cmPäävalikko, new CancelEventArgs());
            frm.miSiirräRyhmään.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == ryhmänNimi).PerformClick();
        }

        [Fact]
        public void UusiRyhmäNäyttääVainOmatJaKiinnitetytAjastimet()
        {
            Apu.Alusta();
            Ajastin kiinnitetty = Apu.Ajastin("3", "Kiinnitetty", 60);
            kiinnitetty.kiinnitä = true;
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 60), Apu.Ajastin("2", "Muu", 60), kiinnitetty }))
            {
                // The actions are: New in the groups dialog, name the group and press OK, then
                // Cancel on the groups dialog; the new group stays even so.
                Apu.Dialogit(() => frm.miRyhmät.PerformClick(),
                    f => Apu.Kutsu(f, "btnUusi_Click", null, EventArgs.Empty),
                    f => { ((frmRyhmä)f).edtNimi.Text = "Kalat"; Apu.OK(f); },
                    f => f.CancelButton.PerformClick());
                Ryhmä ryhmä = frm.ryhmät.Single();
                Assert.Equal("Kalat", Nappi(frm, ryhmä.tunniste).Text);

                SiirräRyhmään(frm, frm.ajastimet[0], "Kalat");
                Nappi(frm, ryhmä.tunniste).Checked = true;

                Assert.Equal(ryhmä.tunniste, frm.valittuRyhmä);
                Assert.False(frm.chkRyhmäKaikki.Checked);
                // The pinned timer shows in every group and comes first; Muu has no group and is
                // filtered out.
                Assert.Equal(new[] { "Kiinnitetty", "Kala" }, Apu.Rivit(frm));
            }

            // The group is read back from ryhmat.json after the window is disposed.
            Assert.Equal("Kalat", ((List<Ryhmä>)Apukomennot.JsonLue(Apu.Polku("ryhmat.json"), typeof(List<Ryhmä>))).Single().nimi);
        }

        [Fact]
        public void SulkeminenEiPiilotaSekäKaikkiaEttäRyhmittelemättömiä()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 60) }))
            {
                // Close() goes the way of the title-bar close box, past the Close button.
                Apu.Dialogit(() => frm.miRyhmät.PerformClick(),
                    f => { Apu.Kenttä<CheckBox>(f, "chkPiilotaKaikki").Checked = true; Apu.Kenttä<CheckBox>(f, "chkPiilotaRyhmittelemättä").Checked = true; f.Close(); },
                    Apu.Vastaa("OK"),
                    f => { Apu.Kenttä<CheckBox>(f, "chkPiilotaKaikki").Checked = false; f.Close(); });

                // Trying to hide both All and Ungrouped brings up a warning and the dialog stays
                // open; after only Ungrouped is kept hidden, All stays visible.
                Assert.False(Asetustiedosto.asetukset.piilotaryhmäKaikki);
                Assert.True(frm.chkRyhmäKaikki.Visible);
            }
        }

        [Fact]
        public void PeruttuKuvakevalintaSäilyttääRyhmänKuvakkeen()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 60) }, new Ryhmä { tunniste = "r1", nimi = "Kalat", kuvake = "Kalakeitto" }))
            {
                // The actions are: edit the group, open the icon picker, Cancel the picker, press
                // OK in the edit dialog, then Cancel the groups dialog.
                Apu.Dialogit(() => frm.miRyhmät.PerformClick(),
                    f => { ((frmRyhmät)f).lstRyhmät.SelectedIndex = 0; Apu.Kutsu(f, "btnMuokkaa_Click", null, EventArgs.Empty); },
                    f => Apu.Kutsu(f, "pbKuvake_Click", null, EventArgs.Empty),
                    f => f.CancelButton.PerformClick(),
                    Apu.OK,
                    f => f.CancelButton.PerformClick());

                Assert.Equal("Kalakeitto", frm.ryhmät.Single().kuvake);
            }
        }

        [Fact]
        public void KäynnissäNäyttääVainKäynnissäOlevat()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Pysähtynyt", 60), Apu.Käynnissä(Apu.Ajastin("2", "Käy", 60), 1) }))
            {
                // The Running filter reacts at once: stopping the only running timer with
                // AsetaTila(false) empties the list.
                frm.chkRyhmäKäynnissä.Checked = true;
                Assert.Equal(new[] { "Käy" }, Apu.Rivit(frm));

                frm.ajastimet[1].uc.AsetaTila(false);
                Assert.Empty(Apu.Rivit(frm));
            }
        }

        [Fact]
        public void NumeronäppäinValitseeNäkyvänNapinJärjestyksessä()
        {
            Apu.Alusta();
            Asetustiedosto.asetukset.piilotaryhmäKaikki = true;
            Asetustiedosto.asetukset.ryhmäHotkeyt = true;
            // Groups are saved out of order; jnro puts Eka first, so r1 is selected with All
            // hidden, and Toinen is labelled "2: " because hotkeys are on.
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 60) }, new Ryhmä { tunniste = "r2", nimi = "Toinen", jnro = 1 }, new Ryhmä { tunniste = "r1", nimi = "Eka", jnro = 0 }))
            {
                Assert.Equal("r1", frm.valittuRyhmä);
                Assert.Equal("2: Toinen", Nappi(frm, "r2").Text);

                // Number keys follow the visible button order r1, r2, "", "+"; D5 has no button,
                // so "+" from D4 stays selected.
                foreach (var (näppäin, ryhmä) in new[] { (Keys.D2, "r2"), (Keys.D3, ""), (Keys.D4, "+"), (Keys.D5, "+"), (Keys.D1, "r1") })
                {
                    frm.frmMain_KeyDown(frm, new KeyEventArgs(näppäin));
                    Assert.Equal(ryhmä, frm.valittuRyhmä);
                }
            }
        }

        [Fact]
        public void RyhmittelemättäPiiloutuuKunKaikillaOnRyhmä()
        {
            Apu.Alusta();
            Ajastin ajastin = Apu.Ajastin("1", "Kala", 60);
            ajastin.ryhmä = "r1";
            using (frmMain frm = Apu.Lomake(new[] { ajastin }, new Ryhmä { tunniste = "r1", nimi = "Kalat" }))
            {
                // When every timer has a group, Ungrouped is hidden; moving the timer to "Other"
                // brings the button back.
                Assert.False(frm.chkRyhmäRyhmittelemättä.Visible);

                SiirräRyhmään(frm, frm.ajastimet[0], "Other");
                Assert.True(frm.chkRyhmäRyhmittelemättä.Visible);
                frm.chkRyhmäRyhmittelemättä.Checked = true;

                // The selected button hides: the view goes to the first button.
                SiirräRyhmään(frm, frm.ajastimet[0], "Kalat");
                Assert.False(frm.chkRyhmäRyhmittelemättä.Visible);
                Assert.Equal("*", frm.valittuRyhmä);
            }
        }

        [Fact]
        public void RyhmänPoistoSiirtääSenAjastimetRyhmittelemättömiksi()
        {
            Apu.Alusta();
            Ajastin ajastin = Apu.Ajastin("1", "Kala", 60);
            ajastin.ryhmä = "r1";
            using (frmMain frm = Apu.Lomake(new[] { ajastin }, new Ryhmä { tunniste = "r1", nimi = "Kalat" }))
            {
                // Deleting needs the confirmation box answered with Yes before the groups dialog
                // is cancelled.
                Apu.Dialogit(() => frm.miRyhmät.PerformClick(),
                    f => { ((frmRyhmät)f).lstRyhmät.SelectedIndex = 0; Apu.Kutsu(f, "btnPoista_Click", null, EventArgs.Empty); },
                    Apu.Vastaa("Yes"),
                    f => f.CancelButton.PerformClick());

                Assert.Empty(frm.ryhmät);
                Assert.Equal("", frm.ajastimet[0].ryhmä);
                Assert.DoesNotContain(frm.pnlRyhmät.Controls.Cast<Control>(), c => c.Tag.ToString() == "r1");
                Assert.True(frm.chkRyhmäRyhmittelemättä.Visible);
            }

            // The saved ajastimet.json also holds the emptied group.
            Assert.Equal("", ((List<Ajastin>)Apukomennot.JsonLue(Apu.Polku("ajastimet.json"), typeof(List<Ajastin>))).Single().ryhmä);
        }

        [Fact]
        public void VanhentuminenVaihtaaNäkymänKäynnissäTaiEnsimmäiseenNappiin()
        {
            Apu.Alusta();
            // Hiding the Running button makes the second expiry fall back to the first button.
            Asetustiedosto.asetukset.piilotaryhmäKäynnissä = true;
            Ajastin ryhmässä = Apu.Käynnissä(Apu.Ajastin("1", "Ryhmässä", 60), 1);
            ryhmässä.ryhmä = "r1";
            using (frmMain frm = Apu.Lomake(new[] { ryhmässä, Apu.Käynnissä(Apu.Ajastin("2", "Muu", 60), 1) }, new Ryhmä { tunniste = "r1", nimi = "Kalat" }))
            {
                Nappi(frm, "r1").Checked = true;
                // Both end times move into the past, so the next progress update of each row sees
                // it as expired.
                foreach (Ajastin ajastin in frm.ajastimet) ajastin.lopetusaika = DateTime.Now.AddSeconds(-1);

                // The timer's own group is shown: the view stays.
                frm.ajastimet[0].uc.PäivitäEteneminen();
                Assert.Equal("r1", frm.valittuRyhmä);

                // Running is hidden: the first button instead.
                frm.ajastimet[1].uc.PäivitäEteneminen();
                Assert.Equal("*", frm.valittuRyhmä);
            }
        }
    }
}
