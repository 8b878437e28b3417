/*
 * Holds one Doluluk row: a Doluluktip, a Tip label, a room count, four guest counts, their derived
 * total and a separately set Oran.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Doluluk
    {
        public Doluluktip Doluluktip { get; set; }
        public string Tip { get; set; }
        public int Oda { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int Fre { get; set; }
        public int Beb { get; set; }
        /// <summary>
        /// Recomputed on every read, so it follows later changes to the four counts. Oda is not
        /// included: for example Pax 2, Chi 1, Fre 0 and Beb 1 give 4.
        /// </summary>
        public int Tpax
        {
            get
            {
                return Pax + Chi + Fre + Beb;
            }
        }
        public double Oran { get; set; }
    }
}
