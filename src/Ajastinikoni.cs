/*
 * Plain data record read and written with Newtonsoft.Json; the description, Bitmap and flag marked
 * JsonIgnore are never serialized, so after loading they must be filled separately.
 */
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace TSOTimer
{
    public class Ajastinikoni
    {
        public string tunniste;

        public string nimi;
        [JsonIgnore]
        public string kuvaus = "";
        public string tiedosto;

        public int tyyppi;
        public int alityyppi;
        public int ryhmitys;

        public int jnro;
        public int tasoja;
        public string kertoimet;

        public Dictionary<string, int> ajat;

        [JsonIgnore]
        public Bitmap kuva;

        [JsonIgnore]
        public bool tuplaluonti;
    }
}
