/*
 * Extension helpers for number conversion, placeholder replacement, clamping, and building
 * comma-separated or capitalized strings.
 */
using System;
using System.Linq;

namespace TSOTimer
{
    public static class Luokkalaajennukset
    {
        public static int ToInt(this object o)
        {
            return Convert.ToInt32(o);
        }

        public static float ToFloat(this object o)
        {
            return Convert.ToSingle(o);
        }

        /// <summary>
        /// Returns an int through Convert.ToInt32, the same as ToInt.
        /// </summary>
        public static int ToDecimal(this object o)
        {
            return Convert.ToInt32(o);
        }

        public static string KorvaaVaratutsanat(this string s, string korvaavateksti)
        {
            // Only placeholders {0} to {9} are replaced, all with the same text; then a space
            // before a percent sign is dropped, so "{0} %" with "5" gives "5%".
            for (int i = 0; i < 10; i++) s = s.Replace("{" + i + "}", korvaavateksti);
            return s.Replace(" %", "%");
        }

        public static T Clamp<T>(this T val, T min, T max) where T : IComparable<T>
        {
            if (val.CompareTo(min) < 0) return min;
            else if (val.CompareTo(max) > 0) return max;
            else return val;
        }

        public static string LisääListaArvo(this string s, object arvo, string erotin = ", ")
        {
            // Empty values are skipped, and the separator is added only after existing text.
            if (arvo.ToString() == "") return s;
            if (s != "") s += erotin;
            s += arvo.ToString();
            return s;
        }

        public static string IsoAlkukirjain(this string s)
        {
            return s.First().ToString().ToUpper() + s.Substring(1);
        }
    }
}
