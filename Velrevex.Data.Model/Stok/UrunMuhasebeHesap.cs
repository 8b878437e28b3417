/*
 * Links an Urun to up to five Hesap records through nullable foreign keys, each paired with a
 * navigation property, so a null key means that Hesap is not assigned. The VelrevexTablo attribute
 * and the GetRamde override both report Ramde as true. Unlike the Personel models, these are plain
 * auto-properties with no change notification.
 */
using System;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Stok
{
    [VelrevexTablo(TabloAdi = "UrunMuhasebeHesap", Ramde = true)]
    public class UrunMuhasebeHesap : BaseModel
    {
        [VelrevexAttribute(LongName = "Urun", IsVisibleAtGrid = true, FieldType = FieldType.Lookup, DataModel = "Urun")]
        public virtual Urun Urun { get; set; }

        
        /// <summary>
        /// All five Hesap columns share ColumnOrder 205, so this value does not order them against
        /// each other in the grid.
        /// </summary>
        [VelrevexAttribute(LongName = "Muhasebe Giriş Hesabı", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public Nullable<int> HesapGirisId { get; set; }
        public virtual Hesap HesapGiris { get; set; }


        [VelrevexAttribute(LongName = "Muhasebe Çıkış Hesabı", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public Nullable<int> HesapCikisId { get; set; }
        public virtual Hesap HesapCikis { get; set; }


        [VelrevexAttribute(LongName = "Muhasebe Tüketim Hesabı", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public Nullable<int> HesapTuketimId { get; set; }
        public virtual Hesap HesapTuketim { get; set; }


        [VelrevexAttribute(LongName = "Muhasebe Emanet Giriş Hesabı", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public Nullable<int> HesapEmanetGirisId { get; set; }
        public virtual Hesap HesapEmanetGiris { get; set; }


        [VelrevexAttribute(LongName = "Muhasebe Oteller Arası Transfer Hesabı", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public Nullable<int> HesapOtellerArasiTransferId { get; set; }
        public virtual Hesap HesapOtellerArasiTransfer { get; set; }


        /// <summary>
        /// Returns true, matching Ramde = true on the class attribute.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }


    }
}
