/*
 * MahsupKaynak groups Mahsup records, and each Mahsup carries a date, a FisNo, a Tip and its
 * MahsupSira rows.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class MahsupKaynak : BaseModelTanim, IslemYetkiKontrol
    {
        /// <summary>
        /// Starts with an empty collection, so a new source can take Mahsup records at once.
        /// </summary>
        public MahsupKaynak()
        {
            Mahsuplar = new List<Mahsup>();
        }
        
        public virtual ICollection<Mahsup> Mahsuplar { get; set; }
    }

    public class Mahsup : BaseModelData
    {
        private System.DateTime _Tarih;
        private int _FisNo;
        private int _MahsupKaynakId;

        /// <summary>
        /// New records default to MuhasebeMahsupTip.Ac and start with an empty row collection.
        /// </summary>
        public Mahsup()
        {
            this.Tip = MuhasebeMahsupTip.Ac;
            this.MahsupSiralar = new List<MahsupSira>();
        }

        /// <summary>
        /// Tarih and FisNo are columns 2 and 3 of the unique SirketKod index, so a FisNo can repeat
        /// on a date only if the other key column differs.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public System.DateTime Tarih
        {
            get => _Tarih;
            set
            {
                // Unlike most setters here, this one raises OnPropertyChanged even when the value
                // is unchanged; FisNo and MahsupKaynakId behave the same way.
                _Tarih = value;
                OnPropertyChanged(nameof(Tarih));
            }
        }
        [Index("SirketKod", 3, IsUnique = true)]
        public int FisNo
        {
            get => _FisNo;
            set
            {
                _FisNo = value;
                OnPropertyChanged(nameof(FisNo));
            }
        }
        public MuhasebeMahsupTip Tip { get; set; }

        public int MahsupKaynakId
        {
            get => _MahsupKaynakId;
            set
            {
                _MahsupKaynakId = value;
                OnPropertyChanged(nameof(MahsupKaynakId));
            }
        }
        public virtual MahsupKaynak MahsupKaynak { get; set; }
        public string MahsupAciklama { get; set; }
        public ICollection<MahsupSira> MahsupSiralar { get; set; }
    }
}
