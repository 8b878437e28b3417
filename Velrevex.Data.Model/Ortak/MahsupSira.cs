/*
 * One row of a Mahsup, carrying TutarTl, TutarDv, IslemKuru, a BA side, account, bank and currency
 * ids, and a description; its table attribute marks it as held in memory.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "MahsupSira", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class MahsupSira : BaseModelData
    {
        private double _TutarTl;
        private double _TutarDv;
        private double _IslemKuru;
        private string _Aciklama;

        public MahsupSira()
        {
            // Rows default to the Borc side until it is set otherwise.
            this.BA = MuhasebeMahsupBA.Borc;
        }

        /// <summary>
        /// Sira and MahsupId are columns 2 and 3 of the unique SirketKod index, so a row number can
        /// repeat within one Mahsup only if the other key column differs.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int Sira { get; set; }

        [Index("SirketKod", 3, IsUnique = true)]
        public int MahsupId { get; set; }
        public virtual Mahsup Mahsup { get; set; }
        [Description("Mahsup Tutar TL")]
        public double TutarTl { get => _TutarTl; set { if (_TutarTl != value) { _TutarTl = value; OnPropertyChanged(nameof(TutarTl)); } } }

        [Description("Mahsup Tutar Dovizli")]
        public double TutarDv { get => _TutarDv; set { if (_TutarDv != value) { _TutarDv = value; OnPropertyChanged(nameof(TutarDv)); } } }

        [Description("Mahsup İşlem Kuru")]
        public double IslemKuru { get => _IslemKuru; set { if (_IslemKuru != value) { _IslemKuru = value; OnPropertyChanged(nameof(IslemKuru)); } } }
        public int BankaId { get; set; }
        public int DovizId { get; set; }
        public MuhasebeMahsupBA BA { get; set; }
        public int HesapId { get; set; }
        public virtual Hesap Hesap { get; set; }

        /// <summary>
        /// Because of NotMapped, DepKodId and BelgeNo exist only in memory and are not stored with
        /// the row.
        /// </summary>
        [NotMapped]
        public int DepKodId { get; set; }
        [NotMapped]
        public string BelgeNo { get; set; }

        [Description("Mahsup Satır Açıklama")]
        public string Aciklama { get => _Aciklama; set { if (_Aciklama != value) { _Aciklama = value; OnPropertyChanged(nameof(Aciklama)); } } }
    }
}
