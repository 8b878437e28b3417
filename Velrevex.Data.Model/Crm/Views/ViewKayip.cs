/*
 * Flattens one record into its numbers, names, form number and description. It also links Esya,
 * KayipBulunduYer, Departman and Oda objects and a ViewKayipHrk movement entry.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewKayip
    {
        public int Id { get; set; }

        public int No { get; set; }
        public string Adi { get; set; }
        public string TeslimAdi { get; set; }
        public string FormNo { get; set; }
        public string Aciklama { get; set; }
        
        public Esya Esya { get; set; }

        public KayipBulunduYer KayipBulunduYer { get;  set; }
        public Departman Departman { get; set; }
        public Oda Oda { get; set; }

        /// <summary>
        /// Holds one movement, not a list, and stays null unless it is assigned.
        /// </summary>
        public ViewKayipHrk Hareket { get; set; }
    }
}
