/*
 * Tests the production calculator in the main window. Each test opens frmMain over no timers,
 * changes the building, level, PFB, fast depot or time inputs, and reads the counts that the
 * calculator rows show. Määrät reads a row's six column labels by reflection, and Määrä rounds a
 * computed count the same way the rows do. One test saves the form settings, reloads them and
 * opens a new window to check that the choices persist.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TSOTimer.Tests
{
    public class LaskuriTestit
    {
        /// <summary>
        /// Reads the private labels lblLasku1x to lblLasku22x in column order, so the arrays below
        /// line up as 1x, 2x, 3x, 4x, 5x, 22x.
        /// </summary>
        private static string[] Määrät(ucLaskurivi rivi) => new[] { "1x", "2x", "3x", "4x", "5x", "22x" }.Select(k => Apu.Kenttä<Label>(rivi, "lblLasku" + k).Text).ToArray();

        /// <summary>
        /// Rounds half away from zero and formats with group separators, giving the text a row
        /// shows for a fractional production count.
        /// </summary>
        private static string Määrä(double tuotannot) => Math.Round(tuotannot, 0, MidpointRounding.AwayFromZero).ToString("N0");

        [Fact]
        public void KuudenTunninRiviNäyttääTuotannonJaValinnatSäilyvät()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                Assert.Equal("Flower farm", frm.lblLaskurirakennus.Text);
                Assert.Equal(7200, frm.numLaskuriTuotantosekunnit.Value);

                // Setting the level alone recalculates the rows; 12 in 1x times 2, 3, 4, 5 and 22
                // gives the other columns.
                frm.numLaskuritaso.Value = 2;

                // 6 h holds 3 productions of 7200 s; level 2 with multiplier 2 gives 4 each.
                Assert.Equal(new[] { "12", "24", "36", "48", "60", "264" }, Määrät(frm.ucLaskurivi1));

                // The icon picker offers two buildings; clicking Kivilouhos and pressing OK
                // switches the calculator to Stone quarry with its 1800 s production time.
                Apu.Dialogit(() => Apu.Kutsu(frm, "pbLaskuri_Click", frm.pbLaskuri, EventArgs.Empty),
                    f =>
                    {
                        var kuvakkeet = (frmKuvakkeet)f;
                        Assert.Equal(2, kuvakkeet.lstKuvakkeet.Controls.Count);
                        Apu.Kutsu(kuvakkeet, "pb_Clicked", kuvakkeet.lstKuvakkeet.Controls["Kivilouhos"], EventArgs.Empty);
                        Apu.OK(f);
                    });
                Assert.Equal("Stone quarry", frm.lblLaskurirakennus.Text);
                Assert.Equal(1800, frm.numLaskuriTuotantosekunnit.Value);
                // PFB and a hand-set production time are changed after the building, then saved
                // with TallennaLomakeasetukset.
                frm.chkLaskuriPFB.Checked = true;
                frm.numLaskuriTuotantosekunnit.Value = 3600;
                frm.TallennaLomakeasetukset();
            }

            // Reloading the settings file before building a new window shows that the choices came
            // from disk.
            Asetustiedosto.Lataa();
            using (frmMain frm = new frmMain())
            {
                Assert.Equal("Stone quarry", frm.lblLaskurirakennus.Text);
                Assert.True(frm.chkLaskuriPFB.Checked);
                Assert.Equal(3600, frm.numLaskuriTuotantosekunnit.Value);
            }
        }

        [Fact]
        public void PFBTuplaaKerrotutSarakkeetJaNopeaDepoPuolittaaAjan()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                frm.chkLaskuriPFB.Checked = true;
                // Default flower farm: 6 h over 7200 s gives 3 productions; PFB leaves 1x at 3 and
                // doubles the multiplied columns, so 2x is 3 × 2 × 2 = 12.
                Assert.Equal(new[] { "3", "12", "18", "24", "30", "132" }, Määrät(frm.ucLaskurivi1));

                frm.chkLaskuriPFB.Checked = false;
                // Fast depot halves the time to 3600 s, giving 6 productions, so every column
                // doubles, 1x included: 6, 12, …, 22 × 6 = 132.
                frm.chkLaskuriNopeaDepo.Checked = true;
                Assert.Equal(new[] { "6", "12", "18", "24", "30", "132" }, Määrät(frm.ucLaskurivi1));
            }
        }

        [Fact]
        public void YhtäTuotantoaLyhyempiJaksoNäyttääViivan()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                // 30000 s is longer than 6 h (21600 s), so row 1 has no whole production and shows
                // "-", while row 2's period holds one.
                frm.numLaskuriTuotantosekunnit.Value = 30000;

                Assert.All(Määrät(frm.ucLaskurivi1), m => Assert.Equal("-", m));
                Assert.Equal("1", Määrät(frm.ucLaskurivi2)[0]);
            }
        }

        [Fact]
        public void IlmanRakennustaKaikkiRivitNäyttävätViivaa()
        {
            Apu.Alusta();
            // An empty building name makes the label and all ten rows show "-".
            Asetustiedosto.asetukset.laskuritalo = "";
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                Assert.Equal("-", frm.lblLaskurirakennus.Text);
                foreach (ucLaskurivi rivi in new[] { frm.ucLaskurivi1, frm.ucLaskurivi2, frm.ucLaskurivi3, frm.ucLaskurivi4, frm.ucLaskurivi5, frm.ucLaskurivi6, frm.ucLaskurivi7, frm.ucLaskurivi8, frm.ucLaskurivi9, frm.ucLaskurivi10 })
                {
                    Assert.All(Määrät(rivi), m => Assert.Equal("-", m));
                }
            }
        }

        [Fact]
        public void ValittuAikaJaAikaväliLasketaanUudelleen()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                // Row 8 takes a duration: 4 h is stored as 240 minutes, and 14400 s / 7200 s gives
                // 2.
                Apu.Dialogit(() => frm.ucLaskurivi8.lblLaskuaika_Click(null, null),
                    f => { var aika = (frmValitseAika)f; aika.numPäivät.Value = 0; aika.numTunnit.Value = 4; aika.numMinuutit.Value = 0; Apu.OK(f); });

                Assert.Equal(240, Asetustiedosto.asetukset.laskuriminuutit);
                Assert.Equal("2", Määrät(frm.ucLaskurivi8)[0]);

                // Row 9 takes a date range: noon to noon two days later is 172800 s, and 172800 /
                // 7200 = 24.
                DateTime alku = DateTime.Today.AddHours(12), loppu = DateTime.Today.AddDays(2).AddHours(12);
                Apu.Dialogit(() => frm.ucLaskurivi9.lblLaskuaika_Click(null, null),
                    f => { var aika = (frmValitseAika)f; aika.dtpPvm1.Value = alku; aika.dtpPvm2.Value = loppu; Apu.OK(f); });

                Assert.Equal(alku, Asetustiedosto.asetukset.laskuriAlku);
                Assert.Equal(loppu, Asetustiedosto.asetukset.laskuriLoppu);
                Assert.Equal("24", Määrät(frm.ucLaskurivi9)[0]);
                // Row 10 counts from now to the range end, so the expected value is computed at
                // assertion time with the same rounding.
                Assert.Equal(Määrä((loppu - DateTime.Now).TotalSeconds / 7200), Määrät(frm.ucLaskurivi10)[0]);
            }
        }
    }
}
