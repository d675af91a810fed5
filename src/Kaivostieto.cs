/*
 * JSON record of three strings; its JsonIgnore Bitmap is never serialized and is filled
 * separately.
 */
using System.Drawing;
using Newtonsoft.Json;

namespace TSOTimer
{
    public class Kaivostieto
    {
        public string tunniste;
        public string resurssinimi;
        public string resurssitiedosto;

        [JsonIgnore]
        public Bitmap kuva;
    }
}
