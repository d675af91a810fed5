/*
 * xUnit tests that drive the main form through its menus, dialogs and row controls. They check the
 * order of the visible rows and what ends up in ajastimet.json. Each test first calls Apu.Alusta
 * and builds the form from given timers, and sometimes groups, with Apu.Lomake. Apu.Dialogit takes
 * an action followed by one handler per modal dialog, in the order the dialogs are expected to
 * appear. Private handlers and fields are reached by name through Apu.Kutsu and Apu.Kenttä.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TSOTimer.Tests
{
    public class AjastinTestit
    {
        /// <summary>
        /// Reads back the saved timers, so each check covers what was written to disk and not only
        /// what is in memory.
        /// </summary>
        private static List<Ajastin> Tallennetut() => (List<Ajastin>)Apukomennot.JsonLue(Apu.Polku("ajastimet.json"), typeof(List<Ajastin>));

        [Fact]
        public void LisääVakioJaMukautettuAjastin()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                // The standard path opens the icon picker and then the editor. The picked
                // "Kalakeitto" appears as "Fish soup" and brings the 1800 and 3600 s times
                // asserted below.
                Apu.Dialogit(() => frm.miLisääVakio.PerformClick(),
                    f =>
                    {
                        var kuvakkeet = (frmKuvakkeet)f;
                        Apu.Kutsu(kuvakkeet, "pb_Clicked", kuvakkeet.lstKuvakkeet.Controls["Kalakeitto"], EventArgs.Empty);
                        Apu.OK(f);
                    },
                    Apu.OK);
                Apu.Dialogit(() => frm.miLisääMukautettu.PerformClick(),
                    f =>
                    {
                        var dialogi = (frmAjastin)f;
                        dialogi.edtNimi.Text = "Oma";
                        dialogi.lstAjat.Items.Add(new Ajastinaika("Kymmenen", 600, 0, "", ""));
                        Apu.OK(f);
                    });

                // Rows are in name order.
                Assert.Equal(new[] { "Fish soup", "Oma" }, Apu.Rivit(frm));
            }

            // Read after the form is disposed.
            List<Ajastin> tallennetut = Tallennetut();
            Assert.Equal("Kalakeitto", tallennetut[0].kuvake);
            Assert.Equal(new[] { 1800, 3600 }, tallennetut[0].ajat.Select(a => a.sekunnit));
            Assert.Equal("Kymmenen", tallennetut[1].ajat.Single().nimi);
        }

        [Fact]
        public void MuokkaaAjastintaJaLisääValinta()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Vanha", 600) }))
            {
                // Double-clicking the row opens the editor. Its add command opens a second dialog
                // for the new choice, and the last handler accepts the editor.
                Apu.Dialogit(() => frm.ajastimet[0].uc.ucAjastin_DoubleClick(null, null),
                    f =>
                    {
                        var dialogi = (frmAjastin)f;
                        Assert.Single(dialogi.lstAjat.Items);
                        dialogi.edtNimi.Text = "Uusi nimi";
                        dialogi.chkVäri.Checked = true;
                        dialogi.pnlVäri.BackColor = Color.Red;
                        Apu.Kutsu(dialogi, "miLisääUusi_Click", null, EventArgs.Empty);
                    },
                    f =>
                    {
                        var valinta = (frmAjastinaika)f;
                        valinta.edtValintanimi.Text = "Puoli tuntia";
                        valinta.rbValintaLähtölaskenta.Checked = true;
                        valinta.numMinuutit.Value = 30;
                        Apu.OK(f);
                    },
                    Apu.OK);

                Assert.Equal(new[] { "Uusi nimi" }, Apu.Rivit(frm));
            }

            Ajastin tallennettu = Tallennetut().Single();
            Assert.Equal("Uusi nimi", tallennettu.nimi);
            Assert.Equal(Color.Red.ToArgb(), tallennettu.väri.ToArgb());
            // The new 30 minute choice, 1800 s, comes after the existing 600 s.
            Assert.Equal(new[] { 600, 1800 }, tallennettu.ajat.Select(a => a.sekunnit));
            Assert.Equal("Puoli tuntia", tallennettu.ajat[1].nimi);
        }

        [Fact]
        public void PngKuvakeSkaalautuuKuvasuhteensaSäilyttäen()
        {
            Apu.Alusta();
            // A wide red PNG used as the timer's icon path checks that scaling keeps the aspect
            // ratio.
            string png = Apu.Polku("leveä.png");
            using (Bitmap leveä = new Bitmap(200, 20))
            {
                using (Graphics g = Graphics.FromImage(leveä)) g.Clear(Color.Red);
                leveä.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            Ajastin ajastin = Apu.Ajastin("1", "Kala", 60);
            ajastin.kuvake = png;
            using (frmMain frm = Apu.Lomake(new[] { ajastin }))
            {
                // 200x20 into 40x40 is 40x4 in the middle.
                Bitmap kuva = (Bitmap)frm.ajastimet[0].uc.pbKuvake.Image;
                // The 4-pixel strip in a 40-pixel square spans rows 18 to 21, so (20, 12) is
                // transparent padding and (20, 20) is inside the image.
                Assert.Equal(0, kuva.GetPixel(20, 12).A);
                Assert.Equal(255, kuva.GetPixel(20, 20).A);
            }
            System.IO.File.Delete(png);
        }

        [Fact]
        public void AloitaJaPysäytäAjastin()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 600) }))
            {
                ucAjastin uc = frm.ajastimet[0].uc;
                LinkLabel lnkAloita = Apu.Kenttä<LinkLabel>(uc, "lnkAloita");

                // The start handler is called with null event args.
                Apu.Kutsu(uc, "lnkAloita_LinkClicked", lnkAloita, null);

                Assert.True(uc.ajastin.käynnissä);
                // 600 s plus the default extra minute.
                Assert.InRange((uc.ajastin.lopetusaika - DateTime.Now).TotalSeconds, 655, 660);
                Assert.Equal("Stop", lnkAloita.Text);
                Assert.Equal("Time left 10 m", uc.lblKesto.Text.Trim());
                Assert.True(Tallennetut()[0].käynnissä);

                // A second click stops the timer. The label shows the full length again, 600 s
                // plus the extra minute, which is 11 m.
                Apu.Kutsu(uc, "lnkAloita_LinkClicked", lnkAloita, null);

                Assert.False(uc.ajastin.käynnissä);
                Assert.Equal("Timer not started (11 m)", uc.lblKesto.Text);
                Assert.False(Tallennetut()[0].käynnissä);
            }
        }

        [Fact]
        public void UseanValinnanAjastinKysyyValinnanJaLinkitettyAlkaaSamalla()
        {
            Apu.Alusta();
            // A timer with two times, 600 and 1200 s, is linked to timer "2".
            Ajastin ajastin = Apu.Ajastin("1", "Kaksi", 600, 1200);
            ajastin.linkitettyAjastin = "2";
            using (frmMain frm = Apu.Lomake(new[] { ajastin, Apu.Ajastin("2", "Linkitetty", 300) }))
            {
                ucAjastin uc = frm.ajastimet[0].uc;
                ContextMenuStrip valinnat = Apu.Kenttä<ContextMenuStrip>(uc, "cmAloitusvalinnat");

                // With more than one time, start opens the choice menu instead of starting.
                Apu.Kutsu(uc, "lnkAloita_LinkClicked", Apu.Kenttä<LinkLabel>(uc, "lnkAloita"), null);

                Assert.False(uc.ajastin.käynnissä);
                Assert.Contains("🕑", valinnat.Items[1].Text);
                valinnat.Items[1].PerformClick();
                valinnat.Close();

                // Choosing the 1200 s entry gives 1200 plus the minute, 1255 to 1260 s. The linked
                // timer starts too, with 300 plus 60, which is 355 to 360 s.
                Assert.Equal(1200, uc.ajastin.aloitussekunnit);
                Assert.InRange((uc.ajastin.lopetusaika - DateTime.Now).TotalSeconds, 1255, 1260);
                Assert.True(frm.ajastimet[1].käynnissä);
                Assert.InRange((frm.ajastimet[1].lopetusaika - DateTime.Now).TotalSeconds, 355, 360);
            }
        }

        [Fact]
        public void KellonaikaAjastinKäyLähimpäänHälytyspäivään()
        {
            Apu.Alusta();
            DateTime aika = DateTime.Now.AddMinutes(-30);
            // Half an hour ago with seconds dropped, two days on. Only that weekday is allowed
            // (Sunday written as "7", otherwise its DayOfWeek number), so the earliest alarm is
            // two days away.
            DateTime odotettu = new DateTime(aika.Year, aika.Month, aika.Day, aika.Hour, aika.Minute, 0).AddDays(2);
            Ajastin ajastin = new Ajastin { tunniste = "1", nimi = "Kello", ajat = { new Ajastinaika { nimi = "Kello", tyyppi = 1, aika = aika, päivät = odotettu.DayOfWeek == DayOfWeek.Sunday ? "7" : ((int)odotettu.DayOfWeek).ToString() } } };
            using (frmMain frm = Apu.Lomake(new[] { ajastin }))
            {
                // The sender is the row itself, not its link.
                Apu.Kutsu(frm.ajastimet[0].uc, "lnkAloita_LinkClicked", frm.ajastimet[0].uc, null);

                // The end is the alarm plus the extra minute, within 2 s.
                Assert.InRange((frm.ajastimet[0].lopetusaika - odotettu.AddMinutes(1)).TotalSeconds, -2, 2);
            }
        }

        [Fact]
        public void VaroitusaikaYliKeskiyön()
        {
            Apu.Alusta();
            // A warning window from 22:00 to 06:00 the next day.
            Asetustiedosto.asetukset.loppuaikavaroitus = true;
            Asetustiedosto.asetukset.varoitusAlku = DateTime.Today.AddHours(22);
            Asetustiedosto.asetukset.varoitusLoppu = DateTime.Today.AddDays(1).AddHours(6);
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Yö", 600) }))
            {
                ucAjastin uc = frm.ajastimet[0].uc;
                DateTime huomenna = DateTime.Today.AddDays(1);

                // 03:00 and 23:00 fall inside. 21:59 falls outside, and so does 06:00 because the
                // end is exclusive.
                Assert.True(uc.OnkoVaroitusloppuaika(huomenna.AddHours(3)));
                Assert.True(uc.OnkoVaroitusloppuaika(huomenna.AddHours(23)));
                Assert.False(uc.OnkoVaroitusloppuaika(huomenna.AddHours(21).AddMinutes(59)));
                Assert.False(uc.OnkoVaroitusloppuaika(huomenna.AddHours(6)));

                uc.ajastin.ohitavaroitusaika = true;
                // The per-timer skip flag turns the warning off even inside the window.
                Assert.False(uc.OnkoVaroitusloppuaika(huomenna.AddHours(3)));
            }
        }

        [Fact]
        public void DialoginTarkistuksetPitävätSenAuki()
        {
            Apu.Alusta();
            Ajastin linkillinen = Apu.Ajastin("3", "Linkillinen", 60);
            linkillinen.linkitettyAjastin = "1";
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Monta", 60, 120), Apu.Ajastin("2", "Yksi", 60), linkillinen }))
            {
                int varoitukset = 0;
                // Each warning must not be the editor. It is counted and answered OK, after which
                // the editor comes back.
                Action<Form> suljeVaroitus = f => { Assert.IsNotType<frmAjastin>(f); varoitukset++; Apu.Vastaa("OK")(f); };
                Action<Form> valitseLinkki(string nimi) => f =>
                {
                    var dialogi = (frmAjastin)f;
                    dialogi.ddlLinkitettyAjastin.SelectedIndex = dialogi.ddlLinkitettyAjastin.Items.Cast<ListaItem>().ToList().FindIndex(i => i.Teksti == nimi);
                    Apu.OK(f);
                };

                // The inputs are: "ab"; then "abc" with no times; then a time with a link to the
                // two-choice timer; then a link to a timer that itself links. Each OK draws one
                // warning, and Cancel then ends with no timer added.
                Apu.Dialogit(() => frm.miLisääMukautettu.PerformClick(),
                    f => { ((frmAjastin)f).edtNimi.Text = "ab"; Apu.OK(f); },
                    suljeVaroitus,
                    f => { ((frmAjastin)f).edtNimi.Text = "abc"; Apu.OK(f); },
                    suljeVaroitus,
                    f => { ((frmAjastin)f).lstAjat.Items.Add(new Ajastinaika("Minuutti", 60, 0, "", "")); valitseLinkki("Monta")(f); },
                    suljeVaroitus,
                    valitseLinkki("Linkillinen"),
                    suljeVaroitus,
                    f => f.CancelButton.PerformClick());

                Assert.Equal(4, varoitukset);
                Assert.Equal(3, frm.ajastimet.Count);
            }
        }

        [Fact]
        public void VanhentunutAjastinHälyttää()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Käynnissä(Apu.Ajastin("1", "Hälytys", 600), 5), Apu.Ajastin("2", "Muu", 600) }))
            {
                ucAjastin uc = frm.ajastimet[0].uc;
                // Moving the end one second into the past makes the next update expire the timer.
                uc.ajastin.lopetusaika = DateTime.Now.AddSeconds(-1);

                uc.PäivitäEteneminen();

                Assert.True(uc.vanhentunut);
                // Expiry starts the flashing and switches to the running group, leaving only the
                // expired row visible. It also adds the count to the title.
                Assert.Equal(0, frm.taskbarVilkutaLkm);
                Assert.Equal("+", frm.valittuRyhmä);
                Assert.Equal(new[] { "Hälytys" }, Apu.Rivit(frm));
                Assert.StartsWith("Expired today", uc.lblKesto.Text);
                Assert.EndsWith("(< 1 m ago)", uc.lblKesto.Text);
                Assert.EndsWith(" (1)", frm.Text);
            }
        }

        [Fact]
        public void TorkkuAsettaaUudenLopunJaPoistaaVanhentumisen()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Käynnissä(Apu.Ajastin("1", "Torkku", 600), -3) }))
            {
                ucAjastin uc = frm.ajastimet[0].uc;
                Assert.True(uc.vanhentunut);

                // The snooze link puts its row in the menu's Tag. Item 1 is the second choice, 10
                // minutes.
                Apu.Kutsu(uc, "lnkTorkku_LinkClicked", Apu.Kenttä<LinkLabel>(uc, "lnkTorkku"), null);
                Assert.Same(uc, frm.cmTorkku.Tag);
                frm.cmTorkku.Items[1].PerformClick();
                frm.cmTorkku.Close();

                Assert.False(uc.vanhentunut);
                Assert.True(uc.ajastin.käynnissä);
                // 600 s from now clears the expiry, the label shows 9 m and the count disappears
                // from the title.
                Assert.InRange((uc.ajastin.lopetusaika - DateTime.Now).TotalSeconds, 595, 600);
                Assert.Equal("Time left 9 m", uc.lblKesto.Text.Trim());
                Assert.DoesNotContain("(1)", frm.Text);
            }
        }

        [Fact]
        public void HiljainenAjastinRyhmäJaÄlähäiritseEivätHälytä()
        {
            Apu.Alusta();
            Ajastin hiljainen = Apu.Käynnissä(Apu.Ajastin("1", "Hiljainen", 600), 5);
            hiljainen.hiljainen = true;
            Ajastin ryhmässä = Apu.Käynnissä(Apu.Ajastin("2", "Ryhmässä", 600), 5);
            ryhmässä.ryhmä = "r";
            Ajastin tavallinen = Apu.Käynnissä(Apu.Ajastin("3", "Tavallinen", 600), 5);
            // Group "r" is silent, so its member should not alarm.
            using (frmMain frm = Apu.Lomake(new[] { hiljainen, ryhmässä, tavallinen }, new Ryhmä { tunniste = "r", nimi = "Hiljaiset", hiljainen = true }))
            {
                foreach (Ajastin ajastin in frm.ajastimet)
                {
                    // Do-not-disturb only for the plain timer.
                    Asetustiedosto.asetukset.dnd = ajastin.nimi == "Tavallinen";
                    ajastin.lopetusaika = DateTime.Now.AddSeconds(-1);
                    ajastin.uc.PäivitäEteneminen();
                }

                Assert.All(frm.ajastimet, a => Assert.True(a.uc.vanhentunut));
                // None of the three flashes: the counter stays at 20 and the selection stays on
                // all groups.
                Assert.Equal(20, frm.taskbarVilkutaLkm);
                Assert.Equal("*", frm.valittuRyhmä);
            }
        }

        [Fact]
        public void RivivalikkoMonistaaKiinnittääVärittääJaPoistaa()
        {
            Apu.Alusta();
            Ajastin värillinen = Apu.Ajastin("1", "A", 600, 900);
            värillinen.väri = Color.Red;
            Ajastin linkittävä = Apu.Ajastin("3", "C", 600);
            linkittävä.linkitettyAjastin = "1";
            using (frmMain frm = Apu.Lomake(new[] { värillinen, Apu.Ajastin("2", "B", 600), linkittävä }))
            {
                ucAjastin a = frm.ajastimet[0].uc, b = frm.ajastimet[1].uc;

                // Sets the Tag by hand, as opening the menu over row A would.
                frm.cmPäävalikko.Tag = a;
                frm.miMonista.PerformClick();
                // The duplicate is appended at index 3 but listed by name next to the original.
                Ajastin kopio = frm.ajastimet[3];
                Assert.Equal(new[] { "A", "A", "B", "C" }, Apu.Rivit(frm));
                Assert.NotEqual("1", kopio.tunniste);
                Assert.False(kopio.käynnissä);
                Assert.Equal(new[] { 600, 900 }, kopio.ajat.Select(x => x.sekunnit));
                Assert.NotSame(värillinen.ajat[0], kopio.ajat[0]);

                frm.miKopioiVäri.PerformClick();
                frm.cmPäävalikko.Tag = b;
                frm.miLiitäVäri.PerformClick();
                frm.miKiinnitä.PerformClick();
                Assert.Equal(Color.Red, b.ajastin.väri);
                // Pinning B puts it before the unpinned rows.
                Assert.Equal(new[] { "B", "A", "A", "C" }, Apu.Rivit(frm));

                frm.cmPäävalikko.Tag = a;
                // Deleting the original A is confirmed with Yes. C's link to it must be cleared.
                Apu.Dialogit(() => frm.miPoista.PerformClick(), Apu.Vastaa("Yes"));
                Assert.Equal(new[] { "B", "A", "C" }, Apu.Rivit(frm));
                Assert.Equal("", frm.ajastimet.Single(x => x.nimi == "C").linkitettyAjastin);
            }

            // The saved file confirms the deletion, the cleared link and B's pin.
            List<Ajastin> tallennetut = Tallennetut();
            Assert.DoesNotContain(tallennetut, x => x.tunniste == "1");
            Assert.Equal("", tallennetut.Single(x => x.tunniste == "3").linkitettyAjastin);
            Assert.True(tallennetut.Single(x => x.tunniste == "2").kiinnitä);
        }

        [Fact]
        public void JärjestysNimenJaTilanMukaan()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "A", 600), Apu.Käynnissä(Apu.Ajastin("2", "B", 600), 30), Apu.Käynnissä(Apu.Ajastin("3", "C", 600), 10) }))
            {
                Assert.Equal(new[] { "A", "B", "C" }, Apu.Rivit(frm));

                frm.miJärjestäTila.PerformClick();
                // Status order lists C, which ends sooner, then B, then the stopped A.
                Assert.Equal(new[] { "C", "B", "A" }, Apu.Rivit(frm));

                frm.miJärjestäNimi.PerformClick();
                Assert.Equal(new[] { "A", "B", "C" }, Apu.Rivit(frm));
            }
        }
    }
}
