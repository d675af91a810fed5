/*
 * Pairs a stored value with display text; ToString returns Teksti, so lists showing the item
 * display that text.
 */
namespace TSOTimer
{
    public class ListaItem
    {
        public string Teksti { get; set; }
        public string Arvo { get; set; }
        public ListaItem(string Arvo, string Teksti)
        {
            this.Arvo = Arvo;
            this.Teksti = Teksti;
        }
        public override string ToString()
        {
            return Teksti;
        }
    }
}
