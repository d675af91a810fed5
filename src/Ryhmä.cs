/*
 * Holds a group's name, icon, two flags and a creation-time identifier, and renders the name
 * followed by translated labels for whichever flags are set.
 */
using System;
using System.Windows.Forms;

namespace TSOTimer {
    public class Ryhmä {
        public string nimi = "";
        public string tunniste;
        public string kuvake = "";
        public bool hiljainen;
        public bool ohitavaroitusaika;
        public int jnro;

        public static Ryhmä LuoUusi() {
            Ryhmä r = new Ryhmä();
            // The creation time to the millisecond with the year; 5 March 2026 14:07:09.250 gives
            // "20260305140709250".
            r.tunniste = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            return r;
        }

        /// <summary>
        /// Labels are joined in a fixed order with ", " and wrapped in parentheses, so both flags
        /// give "name (silent, ignore)" and neither gives the bare name.
        /// </summary>
        public override string ToString() {
            string s = nimi;
            string a = "";
            if( hiljainen ) {
                a += Käännökset.Käännös("windowTimer.Silent");
            }
            if( ohitavaroitusaika ) {
                if( a != "" ) { a += ", "; }
                a += Käännökset.Käännös("windowTimer.IgnoreEndWarning");
            }
            if( a != "" ) { s += " (" + a + ")"; }
            return s;
        }
    }
}
