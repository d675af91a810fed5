/*
 * Tests what the main window shows at startup and how it applies a language file. Each test clears
 * the saved files and reloads default settings and English texts through Apu.Alusta. It then
 * writes timers or a translation file, opens frmMain and checks what it shows. The first test also
 * saves the timers and reads ajastimet.json back to compare them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace TSOTimer.Tests
{
    public class AloitusTestit
    {
        [Fact]
        public void KäynnistysNäyttääTallennetutAjastimetJaTallentaaNeTakaisin()
        {
            Apu.Alusta();
            Asetustiedosto.asetukset.lomakesijainti = new Point(40, 50);
            Asetustiedosto.asetukset.lomakekoko = new Size(500, 400);
            // Apu.Käynnissä sets the end 50 minutes from now and the start 3600 s before that; a
            // few seconds pass before the label is drawn, so it reads "Time left 49 m".
            Ajastin käynnissä = Apu.Käynnissä(Apu.Ajastin("1", "Kala", 3600), 50);
            DateTime loppu = käynnissä.lopetusaika;
            // An end 120 minutes in the past makes this timer expired before the window opens.
            Ajastin vanhentunut = Apu.Käynnissä(Apu.Ajastin("2", "Vanha", 600), -120);

            using (frmMain frm = Apu.Lomake(new[] { käynnissä, vanhentunut, Apu.Ajastin("3", "Pysähtynyt", 600) }))
            {
                // The expired timer is drawn last, yet ajastimet keeps the saved order, so index 1
                // below is still Vanha.
                Assert.Equal(new[] { "Kala", "Pysähtynyt", "Vanha" }, Apu.Rivit(frm));
                Assert.Equal(loppu, frm.ajastimet[0].lopetusaika);
                Assert.StartsWith("Time left 49 m", frm.ajastimet[0].uc.lblKesto.Text);
                Assert.True(frm.ajastimet[1].uc.vanhentunut);
                Assert.StartsWith("Expired", frm.ajastimet[1].uc.lblKesto.Text);
                // Expired while the program was closed: no alarm.
                Assert.Equal(20, frm.taskbarVilkutaLkm);
                // With one running and one expired timer, the title ends in "(1)".
                Assert.EndsWith(" (1)", frm.Text);
                Assert.Equal(new Point(40, 50), frm.Location);
                Assert.Equal(new Size(500, 400), frm.Size);

                // Only the in-memory name changes, so the file read back afterwards proves that
                // TallennaAjastimet writes the current list in saved order.
                frm.ajastimet[2].nimi = "Muutettu";
                frm.TallennaAjastimet();
            }

            var tallennetut = (List<Ajastin>)Apukomennot.JsonLue(Apu.Polku("ajastimet.json"), typeof(List<Ajastin>));
            Assert.Equal(new[] { "Kala", "Vanha", "Muutettu" }, tallennetut.Select(a => a.nimi));
            Assert.Equal(loppu, tallennetut[0].lopetusaika);
        }

        [Fact]
        public void KielitiedostoKorvaaEnglanninTekstitAvainKerrallaan()
        {
            Apu.Alusta();
            // One key has a translation and one has an empty value, so one menu text is replaced
            // and the other is not.
            File.WriteAllText(Apu.Polku("translations/zz-zz.json"), "{ \"windowMain.AddStandard\": \"Lisää vakioajastin\", \"windowMain.AddCustom\": \"\" }");
            try
            {
                Asetustiedosto.asetukset.kieli = "zz-zz";
                Käännökset.Lataa();

                using (frmMain frm = new frmMain())
                {
                    // The window adds "..." to the translated text; the empty value and the key
                    // missing from the file both keep English.
                    Assert.Equal("Lisää vakioajastin...", frm.miLisääVakio.Text);
                    Assert.Equal("Add a new custom timer...", frm.miLisääMukautettu.Text);
                    Assert.Equal("Sort timers by name", frm.miJärjestäNimi.Text);
                }
            }
            finally
            {
                // Deleting the file and resetting in finally keeps English defaults for later
                // tests, even when an assertion fails.
                File.Delete(Apu.Polku("translations/zz-zz.json"));
                Apu.Alusta();
            }
        }
    }
}
