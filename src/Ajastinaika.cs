/*
 * Describes one time entry of a timer: a duration in seconds or a clock time with weekday digits,
 * plus an optional buff icon key and classification for display text. The display properties read
 * the main form's icon table and the global settings, and the weekday digits drive both the day
 * list and the next alarm time.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using static TSOTimer.Apukomennot;
using static TSOTimer.Asetustiedosto;
using static TSOTimer.Käännökset;

namespace TSOTimer
{
    public class Ajastinaika
    {
        public string nimi = "";
        public int sekunnit;
        public int tyyppi;
        public DateTime aika = DateTime.MinValue;
        public string päivät = "";
        public string luokitus = "";
        public string buffi = "";

        public Ajastinaika() { }

        public Ajastinaika(string nimi, int sekunnit, int tyyppi, string luokitus, string buffi)
        {
            this.nimi = nimi;
            this.sekunnit = sekunnit;
            this.tyyppi = tyyppi;
            this.luokitus = luokitus;
            this.buffi = buffi;
        }

        /// <summary>
        /// Copies every field, including aika and päivät, which the five-argument constructor
        /// leaves at their defaults.
        /// </summary>
        public Ajastinaika Kopioi()
        {
            return new Ajastinaika()
            {
                nimi = nimi,
                sekunnit = sekunnit,
                tyyppi = tyyppi,
                aika = aika,
                päivät = päivät,
                luokitus = luokitus,
                buffi = buffi
            };
        }

        [JsonIgnore] public string Selite
        {
            get
            {
                if (nimi != "") return nimi;
                if (buffi != "") return frmMain.instanssi.ajastinikonit[buffi].nimi + ", " + Käännös("bufftype." + luokitus);
                return luokitus != "" ? Käännös("bufftype." + luokitus) : nimi;
            }
        }

        /// <summary>
        /// Adds the global extra minutes, so sekunnit 3600 with lisäminuutit 5 formats 3900
        /// seconds.
        /// </summary>
        [JsonIgnore]
        public string SeliteKestolla => Selite + " (" + MuotoileBuffiaika(sekunnit + asetukset.lisäminuutit * 60, false) + ")";

        [JsonIgnore] public string Päivälista
        {
            get
            {
                string s = "";
                for (int i = 0; i < päivät.Length; i++)
                {
                    // Each character is one weekday digit, and 7 becomes 0 to match
                    // DayOfWeek.Sunday, so "157" lists the Monday, Friday and Sunday abbreviations
                    // of the current culture.
                    int j = päivät.Substring(i, 1).ToInt();
                    if (j == 7) j = 0;
                    if (s != "") s += ", ";
                    s += DateTimeFormatInfo.CurrentInfo.GetAbbreviatedDayName((DayOfWeek)j);
                }

                return s;
            }
        }

        [JsonIgnore] public DateTime SeuraavaHälytyspäivä
        {
            get
            {
                string päivät = this.päivät.Replace("7", "0");
                DateTime nyt = DateTime.Now;
                // Starts from the current minute with seconds dropped, steps a minute at a time to
                // the stored hour and minute, then a day at a time to a listed weekday; if the
                // current minute already matches, it is returned as is.
                DateTime aika = new DateTime(nyt.Year, nyt.Month, nyt.Day, nyt.Hour, nyt.Minute, 0);
                while (aika.Hour != this.aika.Hour || aika.Minute != this.aika.Minute) aika = aika.AddMinutes(1);
                while (!päivät.Contains(aika.DayOfWeek.ToInt().ToString())) aika = aika.AddDays(1);
                return aika;
            }
        }
    }
}
