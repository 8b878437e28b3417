/*
 * An out-of-order period for an optional Oda, from BasTarih to BitTarih, with a code, name,
 * OutOfDurum status and description, edited on FrmOutOfOrder. It owns OutOfOrderSira rows, each
 * holding one Tarih.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OutOfOrder : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmOutOfOrder" }; }
        public int? OdaId { get; set; }
        public virtual Oda Oda { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public DateTime BasTarih { get; set; }
        public DateTime BitTarih { get; set; }
        public OutOfDurum Durumu { get; set; }
        public string Aciklama { get; set; }
        public virtual List<OutOfOrderSira> OutOfOrderSiralar { get; set; } = new List<OutOfOrderSira>();
    }
}
