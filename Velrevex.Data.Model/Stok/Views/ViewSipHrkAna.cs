/*
 * Plain holder, not an entity, for one joined row of order data: the order header, a line, its
 * quantity, its product, an offer, a supplier and an approval.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Stok.Views
{
    public class ViewSipHrkAna
    {
        public SipHrkAna SipAna { get; set; }

        public SipHrkDetay SipHrkDetay { get; set; }

        public SipMik SipMik { get; set; }

        public Urun Urun { get; set; }

        public SipHrkTeklif teklif { get; set; }

        public SatKurumsal satKurumsal { get; set; }

        public SipHrkOnay SipHrkOnay { get; set; }
    }
}
