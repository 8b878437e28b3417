/*
 * Holds a Sebebi text, an optional Tarih, a required KullaniciId with its Kullanici navigation,
 * and a Fatura navigation. It adds no behavior of its own beyond BaseModel.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Extensions;

using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class FaturaIptal : BaseModel
    {
        public FaturaIptal()
        {
        }
        public String Sebebi { get; set; }
        public virtual DateTime? Tarih { get; set; }
        public Int32 KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public virtual Fatura Fatura { get; set; }
    }
}
