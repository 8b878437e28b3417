/*
 * View row for one product in a count, pairing the Urun and its code, name and inventory name with
 * a single StokhrkDetay and a bindable list of them; it has no behavior.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Velrevex.Data.Model.Stok
{
    public class SayimView
    {
        public Urun Urun { get; set; }
        
        public int UrunId { get; set; }
        public string UrunKodu { get; set; }
        public string UrunAdi { get; set; }
        public string EnvanterAdi { get; set; }
        public BindingList<StokhrkDetay> StokhrkDetayList { get; set; }
        public StokhrkDetay StokhrkDetay { get; set; }

        public SayimView()
        {

        }
    }
}
