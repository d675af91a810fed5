/*
 * Menu and settings tests for the main timer form. Each test starts with `Apu.Alusta()`, builds a
 * `frmMain` from sample timers, and drives it by clicking menu items or invoking handlers. Modal
 * dialogs are answered through callbacks passed to `Apu.Dialogit`. The tests then check the
 * on-screen results and what was written to `asetukset.json`. Because `Asetustiedosto.asetukset`
 * is static state shared between tests, a test that changes something global restores it
 * afterward.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TSOTimer.Tests
{
    public class ValikkoTestit
    {
        /// <summary>
        /// Reads the file from disk on every call, so assertions see what was actually persisted
        /// rather than the in-memory settings.
        /// </summary>
        private static JObject Asetukset() => JObject.Parse(File.ReadAllText(Apu.Polku("asetukset.json")));

        [Fact]
        public void AsetuksetTallentuvatJaLisäminuutitNäkyvätRivillä()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 600) }))
            {
                Apu.Dialogit(() => frm.miAsetukset.PerformClick(),
                    f =>
                    {
                        var asetukset = (frmAsetukset)f;
                        asetukset.numLisäminuutit.Value = 3;
                        Apu.Kenttä<CheckBox>(asetukset, "chkDNDAika").Checked = true;
                        asetukset.dtpDND1.Value = DateTime.Today.AddHours(22);
                        asetukset.dtpDND2.Value = DateTime.Today.AddHours(7);
                        Apu.OK(f);
                    });

                // The 600-second timer is 10 minutes, and the 3 extra minutes set in the dialog
                // give the expected "13 m".
                Assert.Equal("Timer not started (13 m)", frm.ajastimet[0].uc.lblKesto.Text);
            }

            JObject tallennettu = Asetukset();
            Assert.Equal(3, (int)tallennettu["lisäminuutit"]);
            Assert.True((bool)tallennettu["dndAjastettu"]);
            // The end time 07:00 comes before the 22:00 start, so the saved end is expected to
            // roll over to 07:00 the next day.
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(7), (DateTime)tallennettu["dndLoppu"]);
        }

        [Fact]
        public void TummaTilaJaWindowsinKäynnistys()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Ajastin("1", "Kala", 600) }))
            {
                ucAjastin uc = frm.ajastimet[0].uc;
                // The default dark theme gives a background of (45, 45, 45), and one click on the
                // dark-mode item switches to white with black text.
                Assert.Equal(Color.FromArgb(45, 45, 45), uc.BackColor);

                frm.miTummatila.PerformClick();
                Assert.Equal(Color.White, uc.BackColor);
                Assert.Equal(Color.Black, uc.lblNimi.ForeColor);
                Assert.False((bool)Asetukset()["tummatila"]);

                // The key is opened before the clicks, and each `GetValue` reads the current
                // value, so it sees the entry being added and then removed.
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
                {
                    frm.miAutoStart.PerformClick();
                    Assert.Equal(Application.ExecutablePath, run.GetValue("TSOTimer"));
                    frm.miAutoStart.PerformClick();
                    Assert.Null(run.GetValue("TSOTimer"));
                }
                // Two toggles return autostart to off, and the setting file must agree.
                Assert.False((bool)Asetukset()["winAutoStart"]);
            }
        }

        [Fact]
        public void ÄläHäiritseAikatauluYliKeskiyön()
        {
            Apu.Alusta();
            Asetustiedosto.asetukset.dndAlku = DateTime.Today.AddHours(22);
            Asetustiedosto.asetukset.dndLoppu = DateTime.Today.AddDays(1).AddHours(7);
            DateTime huomenna = DateTime.Today.AddDays(1);

            // The window runs from 22:00 today to 07:00 tomorrow. 23:00 and 03:00 fall inside it,
            // while exactly 07:00 already counts as outside, so the end is exclusive.
            Assert.True(frmMain.OnkoDNDAika(DateTime.Today.AddHours(23)));
            Assert.True(frmMain.OnkoDNDAika(huomenna.AddHours(3)));
            Assert.False(frmMain.OnkoDNDAika(huomenna.AddHours(7)));
            Assert.False(frmMain.OnkoDNDAika(huomenna.AddHours(12)));

            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                Asetustiedosto.asetukset.dndAjastettu = true;
                Asetustiedosto.asetukset.dndAlku = DateTime.Now.AddHours(-1);
                Asetustiedosto.asetukset.dndLoppu = DateTime.Now.AddHours(1);
                // The timer tick handler is private, so it is called by name; a window around now
                // must switch do-not-disturb on and check the tray menu item.
                Apu.Kutsu(frm, "tmrPäivitys_Tick", null, EventArgs.Empty);
                Assert.True(Asetustiedosto.asetukset.dnd);
                Assert.True(frm.miDNDIlmoitusalue.Checked);

                Asetustiedosto.asetukset.dndAlku = DateTime.Now.AddHours(1);
                Asetustiedosto.asetukset.dndLoppu = DateTime.Now.AddHours(2);
                // With the window moved one hour into the future, the same tick must clear the
                // flag.
                Apu.Kutsu(frm, "tmrPäivitys_Tick", null, EventArgs.Empty);
                Assert.False(Asetustiedosto.asetukset.dnd);
            }
        }

        [Fact]
        public void SuljeKätkeeJaLopetusKysyyVainKunAjastinKäy()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new[] { Apu.Käynnissä(Apu.Ajastin("1", "Kala", 600), 5), Apu.Käynnissä(Apu.Ajastin("2", "Vanha", 600), -5) }))
            {
                // Closing the form only hides it and keeps it alive.
                frm.Close();
                Assert.False(frm.Visible);
                Assert.False(frm.IsDisposed);
                Assert.True((bool)Asetukset()["ohjeistusKuvake"]);

                frm.Show();
                int kysymykset = 0;
                // Answering "No" to the quit question must cancel quitting, and only one question
                // is expected for the two timers.
                Apu.Dialogit(() => frm.miLopeta.PerformClick(), f => { kysymykset++; Apu.Vastaa("No")(f); });
                Assert.Equal(1, kysymykset);
                Assert.True(frm.Visible);

                // Once the first timer is stopped, the remaining timer (built with -5) must not
                // trigger the question, so quitting disposes the form.
                frm.ajastimet[0].uc.AsetaTila(false);
                frm.miLopeta.PerformClick();
                Assert.True(frm.IsDisposed);
            }
        }

        [Fact]
        public void KielivalikkoListaaTiedostotJaMerkitseeNykyisen()
        {
            Apu.Alusta();
            Asetustiedosto.asetukset.kieli = "fi-fi";
            Käännökset.Lataa();
            try
            {
                using (frmMain frm = Apu.Lomake(new Ajastin[0]))
                {
                    // The expected entries are "English" and then "fi-fi", with only the current
                    // language checked.
                    Assert.Equal(new[] { "English", "fi-fi" }, frm.miKieli.DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Text));
                    Assert.Equal(new[] { false, true }, frm.miKieli.DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Checked));
                }
            }
            finally
            {
                // Re-initializing in `finally` keeps the Finnish language from leaking into other
                // tests, even when an assertion fails.
                Apu.Alusta();
            }
        }

        [Fact]
        public void TietojaAvautuu()
        {
            Apu.Alusta();
            using (frmMain frm = Apu.Lomake(new Ajastin[0]))
            {
                Apu.Dialogit(() => frm.miTietoja.PerformClick(), f =>
                {
                    Assert.IsType<frmSelain>(f);
                    Assert.Equal("About", f.Text);
                    // Closing the About browser form inside the callback ends the dialog so the
                    // click can return.
                    f.Close();
                });
            }
        }
    }
}
