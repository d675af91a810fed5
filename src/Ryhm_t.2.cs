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
            // Second resolution with no year, so groups made within one second share an
            // identifier; 5 March 14:07:09 gives "0305140709".
            r.tunniste = DateTime.Now.ToString("MMddHHmmss");
            return r;
        }

        public override string ToString() {
            string s = nimi;
            string a = "";
            if( hiljainen ) {
                a += Käännökset.Käännös("windowTimer.Silent");
            }
            if( ohitavaroitusaika ) {
                // The comma appears only when both flags are set.
                if( a != "" ) { a += ", "; }
                a += Käännökset.Käännös("windowTimer.IgnoreEndWarning");
            }
            if( a != "" ) { s += " (" + a + ")"; }
            return s;
        }
    }
}
