/*
 * Holds one timer's settings and run state as public fields that Newtonsoft.Json serializes, while
 * the JsonIgnore members (the bound control, a sort key and the group lookup) stay out of saved
 * data. A timer links to its group by matching ryhmä against a group's tunniste.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using static TSOTimer.Apukomennot;
using static TSOTimer.Asetustiedosto;

namespace TSOTimer
{
    public class Ajastin
    {
        public string tunniste;
        public string ryhmä = "";
        public string nimi = "";
        public string kuvake = "";
        public Color väri = Color.Transparent;
        public bool käynnissä;
        public int aloitussekunnit = 0;
        public DateTime aloitusaika = DateTime.MinValue;
        public DateTime lopetusaika = DateTime.MinValue;
        public int ilmoitusaika = -1;
        public bool kiinnitä = false;
        public bool hiljainen = false;
        public bool ohitavaroitusaika = false;
        public string linkitettyAjastin = "";
        public List<Ajastinaika> ajat = new List<Ajastinaika>();

        [JsonIgnore] public ucAjastin uc;

        public override string ToString()
        {
            return nimi;
        }

        public static Ajastin LuoUusi()
        {
            // The id is the local creation time as year, month, day, hour, minute, second and
            // millisecond digits.
            return new Ajastin { tunniste = DateTime.Now.ToString("yyyyMMddHHmmssfff") };
        }

        /// <summary>
        /// Pinned and running gives 1, pinned and stopped 0, unpinned 100, so ascending order puts
        /// stopped pinned timers first and all unpinned ones last.
        /// </summary>
        [JsonIgnore] public int PerusJnro => kiinnitä ? käynnissä ? 1 : 0 : 100;

        [JsonIgnore] public Ryhmä Ryhmä => frmMain.instanssi.ryhmät.Find(r => r.tunniste == ryhmä);
    }
}
