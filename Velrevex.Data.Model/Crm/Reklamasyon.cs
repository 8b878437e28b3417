/*
 * Stores one complaint record as a data entity: nullable ids with matching navigation properties
 * tie it to a Doviz, a Talep, a Sikayet, a hotel Rez, an Oda, a Musteri and a Kullanici, beside a
 * registration date, a time string and free text. Two static helpers open its forms through
 * EnBaseModel, one on a saved id and one on parameters the caller fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Reklamasyon : BaseModelData
    {
        public string Geridonus { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        /// <summary>
        /// The amount is a nullable int, so it holds whole numbers only; its currency is set
        /// separately through DovizId.
        /// </summary>
        public int? Reklamasyontutar { get; set; }
        public KayitTipi? KayitTipi { get; set; }
        public int? WebdeKaydedenId { get; set; }
        public int? TalepId { get; set; }
        public virtual Talep Talep { get; set; }
        public int? SikayetId { get; set; }
        public virtual Sikayet Sikayet { get; set; }
        public int? RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        public int? OdaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Oda Oda { get; set; }
        public int? MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public DateTime KayitTarihi { get; set; }
        /// <summary>
        /// The time is kept as a string beside the non-nullable KayitTarihi.
        /// </summary>
        public string KayitZaman { get; set; }
        public string Aciklama { get; set; }

        /// <summary>Opens the complaint form on the saved complaint id.</summary>
        public static void FrmHrkFormAc(int id)
        {
            // A fresh BasitParams is needed because formacstatic takes its parameter by ref; the
            // form gets the id together with the Reklamasyon type.
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmReklamasyon", ref parametre, id, typeof(Reklamasyon), false);
        }

        /// <summary>Opens the print screen of the complaints whose ids (Idler) and dates the caller put in parametre.</summary>
        public static void ShowFilterScreen(ref IRenvivelParam parametre)
        {
            // The same object is passed both as input and by ref, so the opened form can replace
            // the caller's parameter object.
            EnBaseModel.IcFormAc("FrmReklamasyonYazdir", parametre, ref parametre);
        }
    }
}
