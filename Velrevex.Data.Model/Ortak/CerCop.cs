/*
 * Defines a general-purpose record with a task kind, an order id, a status string, a start and end
 * time, and numbered integer and string slots. The constructor gives each new instance the task
 * Tanimsiz and stamps the inherited GuncellemeTarihi.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    public class CerCop : BaseModel
    {
        public CerCop()
        {
            // New instances start with task Tanimsiz. GuncellemeTarihi, inherited from BaseModel,
            // takes the local DateTime.Now, not UTC.
            Gorev = CerCopGorev.Tanimsiz;
            GuncellemeTarihi = DateTime.Now;
        }
        public CerCopGorev Gorev { set; get; }
        public int EmirId { get; set; }
        public string Durum { get; set; }
        public int AlanInt1 { get; set; }
        public int AlanInt2 { get; set; }
        public int AlanInt3 { get; set; }
        public int AlanInt4 { get; set; }
        public int AlanInt5 { get; set; }
        public int AlanInt6 { get; set; }
        public int AlanInt7 { get; set; }
        public string Alan1 { get; set; }
        public string Alan2 { get; set; }
        public string Alan3 { get; set; }
        public string Alan4 { get; set; }
        public string Alan5 { get; set; }
        public string Alan6 { get; set; }
        public string Alan7 { get; set; }
        public string Alan8 { get; set; }
        public string Alan9 { get; set; }
        public string Alan10 { get; set; }
        public string Alan11 { get; set; }
        public string Alan12 { get; set; }
        public string Alan13 { get; set; }
        public string Alan14 { get; set; }
        public string Alan15 { get; set; }
        /// <summary>
        /// The constructor does not set Baslangic or Bitis, so they stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime Baslangic { get; set; }
        public DateTime Bitis { get; set; }

    }
}
