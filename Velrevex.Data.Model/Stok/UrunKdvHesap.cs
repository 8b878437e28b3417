/*
 * Entity linking a required VAT rate to two optional accounts: GirisHesap and Iadehesap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class UrunKdvHesap : BaseModelData
    {
        public int KdvId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kdv Kdv { get; set; }
        public int? GirisHesapId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Hesap GirisHesap { get; set; }
        public int? Iadehesapid { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Hesap Iadehesap { get; set; }
    }
}
