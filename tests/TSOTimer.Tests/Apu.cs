using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics (frmMain.instanssi, settings, translations).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TSOTimer.Tests
{
    /// <summary>
    /// Test helpers: fresh files, the main window over saved timers, private handlers and dialogs.
    /// </summary>
    internal static class Apu
    {
        public static string Polku(string tiedosto) => Path.Combine(Apukomennot.HaeOhjelmapolku(), tiedosto);

        /// <summary>
        /// Deletes the saved files and loads default settings and English texts.
        /// </summary>
        public static void Alusta()
        {
            foreach (string tiedosto in new[] { "ajastimet.json", "ryhmat.json", "asetukset.json" }) File.Delete(Polku(tiedosto));
            Asetustiedosto.Lataa();
            Käännökset.Lataa();
        }

        /// <summary>
        /// Saves the timers and groups, then opens the main window over them as the program does.
        /// </summary>
        public static frmMain Lomake(Ajastin[] ajastimet, params Ryhmä[] ryhmät)
        {
            Apukomennot.JsonKirjoita(Polku("ajastimet.json"), ajastimet.ToList());
            Apukomennot.JsonKirjoita(Polku("ryhmat.json"), ryhmät.ToList());
            frmMain frm = new frmMain();
            frm.Show();
            return frm;
        }

        public static Ajastin Ajastin(string tunniste, string nimi, params int[] sekunnit)
        {
            return new Ajastin { tunniste = tunniste, nimi = nimi, ajat = sekunnit.Select(s => new Ajastinaika("", s, 0, "Self", "")).ToList() };
        }

        public static Ajastin Käynnissä(Ajastin ajastin, double minuuttejaJäljellä)
        {
            ajastin.käynnissä = true;
            ajastin.aloitussekunnit = ajastin.ajat[0].sekunnit;
            ajastin.lopetusaika = DateTime.Now.AddMinutes(minuuttejaJäljellä);
            ajastin.aloitusaika = ajastin.lopetusaika.AddSeconds(-ajastin.aloitussekunnit);
            return ajastin;
        }

        public static T Kenttä<T>(object olio, string nimi)
        {
            return (T)olio.GetType().GetField(nimi, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(olio);
        }

        public static void Kutsu(object olio, string metodi, params object[] parametrit)
        {
            olio.GetType().GetMethod(metodi, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(olio, parametrit);
        }

        /// <summary>
        /// The rows the timer list shows, top first.
        /// </summary>
        public static string[] Rivit(frmMain frm)
        {
            return frm.pnlAjastimet.Controls.OfType<ucAjastin>().OrderBy(uc => uc.Top).Select(uc => uc.ajastin.nimi).ToArray();
        }

        private static Timer odottava;
        private static Exception virhe;

        private static Form UusinDialogi => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);

        /// <summary>
        /// Runs käynnistä; each action gets the newest open dialog in turn, the next one waiting
        /// until the previous action has run, so an action may open another dialog. A failed
        /// action, or a dialog left open after the last one, closes the dialogs and fails.
        /// </summary>
        public static void Dialogit(Action käynnistä, params Action<Form>[] toimet)
        {
            virhe = null;
            Seuraava(toimet, 0);
            try
            {
                käynnistä();
            }
            finally
            {
                odottava?.Dispose();
                odottava = null;
            }
            if (virhe != null) throw virhe;
        }

        private static void Seuraava(Action<Form>[] toimet, int i)
        {
            Timer ajastin = odottava = new Timer { Interval = i < toimet.Length ? 100 : 3000 };
            ajastin.Tick += (s, e) =>
            {
                Form dialogi = UusinDialogi;
                if (dialogi == null) return;
                ajastin.Dispose();
                try
                {
                    if (i >= toimet.Length) throw new InvalidOperationException("Dialog left open: " + dialogi.Text);
                    Seuraava(toimet, i + 1);
                    toimet[i](dialogi);
                }
                catch (Exception ex)
                {
                    virhe = virhe ?? ex;
                    odottava?.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
                }
            };
            ajastin.Start();
        }

        /// <summary>
        /// Answers a message box by its button text.
        /// </summary>
        public static Action<Form> Vastaa(string painike)
        {
            return f => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == painike).PerformClick();
        }

        public static Action<Form> OK => f => f.AcceptButton.PerformClick();
    }
}
