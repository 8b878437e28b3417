/*
 * Summarises one received document, found by ETTN, with its sender, account, document type and a
 * list of per-tax detail rows. Its total is computed from those rows.
 */
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewETTNNoDonus
    {
        public ViewETTNNoDonus()
        {
            // Starting with an empty list lets ToplamTutar run on a new instance and return zero.
            VergiDetay = new List<ViewETTNNoVergiDonus>();
        }

        public string BelgeNo { get; set; }
        public string BelgeSiraNo { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string BelgeTuru { get; set; }
        public string ETTN { get; set; }
        public string GonderenEtiket { get; set; }
        public string GonderenVKN { get; set; }
        public EFaturaHesapKurumsal EFatHesapKurumsal { get; set; }

        [RenvivelAmountDisplayFormatAttribute]
        public decimal ToplamTutar 
        {
            get
            {
                // Adds up Toplam over the non-null detail rows. For example, rows with 100 and
                // 50.5 plus one null entry give 150.5, and an empty list gives decimal.Zero.
                if (VergiDetay.Count() > 0) return VergiDetay.Where(x => x != null).Sum(x => x.Toplam); else return decimal.Zero;
            }
        }

        public EFaturaXMLBelgeTipi BelgeTipi { get; set; }
        public string HesapKodu { get; set; }





        public List<ViewETTNNoVergiDonus> VergiDetay { get; set; }


        public int? StokhrkAnaId { get; set; }
        public StokhrkAna StokHrkAna { get; set; }




    }
}
