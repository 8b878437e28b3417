/*
 * A price plan definition with a required currency and optional links to OnbReferans, Rez, IsYeri,
 * YasKod, Sart, Pansiyon, Formul and Carpan. It owns its periods, agencies and packages; the two
 * lists start empty and the package collection starts as a binding list. Two methods let a saved
 * plan carry documents. IDysOperasyonRunable reports whether the document action applies.
 * IDysOperasyonRun opens the document form once the plan has an Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Rate : BaseModelTanim
    {
        public int? OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? IsYeriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.IsYeri IsYeri { get; set; }
        public int? YasKodId { get; set; }
        public virtual YasKod YasKod { get; set; }
        public int? SartId { get; set; }
        public virtual Sart Sart { get; set; }
        public int? PansiyonId { get; set; }
        public virtual Pansiyon Pansiyon { get; set; }
        public int? FormulId { get; set; }
        public virtual Formul Formul { get; set; }
        /// <summary>
        /// DovizId is the one required link here; every other id is nullable.
        /// </summary>
        public int DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public int? CarpanId { get; set; }
        public virtual Carpan Carpan { get; set; }
        public virtual List<RatePeriyot> RatePeriyotlar { get; set; } = new List<RatePeriyot>();
        public virtual List<RateAcenta> RateAcentalar { get; set; } = new List<RateAcenta>();
        /// <summary>
        /// A binding list, as the price form's package panel (PaketListesi) takes a rate's packages;
        /// a copy made in code may set a plain list.
        /// </summary>
        public virtual ICollection<RatePaket> RatePaketler { get; set; } = new System.ComponentModel.BindingList<RatePaket>();

        /// <summary>
        /// The document action is offered only for a saved plan, since a new one still has Id 0.
        /// </summary>
        public bool IDysOperasyonRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Opens the document form for this price plan (as Rez and StokhrkDetay do).</summary>
        public bool IDysOperasyonRun(ref IRenvivelParam parametreler)
        {
            // Id 0 means not yet saved: the user is told to save first, and false is returned
            // without opening any form.
            if (Id == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Kaydedilmemiş İşlemlere Döküman Eklenemez... Lütfen Öncelikle İşleminizi Kaydediniz. Tekrar Deneyiniz...");
                return false;
            }
            // Stores this plan under BaseDataObject, replacing any value already there, so the
            // opened form can reach the record.
            parametreler.PutParamOverWrite("BaseDataObject", this);
            // Opens DysDokumanForm with the same parameter set passed in and by reference.
            IcFormAc("DysDokumanForm", parametreler, ref parametreler);
            return true;
        }
    }
}
