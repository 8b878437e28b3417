/*
 * Defines a POS variation that is scoped by a category type, an optional subcategory and an
 * optional sales code. These three fill positions 3 to 5 of the unique SirketKod index, so a given
 * scope combination appears once per leading key. The constructor stamps the session company, the
 * editor is FrmPosVaryasyonlar, and GetRamde returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosVaryasyonlarTanim : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IEkle, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        #region Fields
        private PosKategoriTip? _PosKategoriTip;
        private int? _PosAltKategorilerId;
        private int? _PosSatKodId;

        /// <summary>
        /// The company id is set at construction, so new definitions belong to the session's
        /// company before any other field is set.
        /// </summary>
        public PosVaryasyonlarTanim()
        {
            SirketId = OnburoParams.Sid;
        }
        #endregion
        [Index("SirketKod", 3, IsUnique = true)]
        public PosKategoriTip? PosKategoriTip { get => _PosKategoriTip; set { if (_PosKategoriTip != value) { _PosKategoriTip = value; OnPropertyChanged(nameof(PosKategoriTip)); } } }
        [Index("SirketKod", 4, IsUnique = true)]
        public int? PosAltKategorilerId { get => _PosAltKategorilerId; set { if (_PosAltKategorilerId != value) { _PosAltKategorilerId = value; OnPropertyChanged(nameof(PosAltKategorilerId)); } } }
        /// <summary>
        /// Not virtual, so EF6 will not lazy-load it; the same holds for PosSatKod.
        /// </summary>
        public PosAltKategoriler PosAltKategoriler { get; set; }
        [Index("SirketKod",5,IsUnique =true)]
        public  int? PosSatKodId { get => _PosSatKodId; set { if (_PosSatKodId != value) { _PosSatKodId = value; OnPropertyChanged(nameof(PosSatKodId)); } } }
        public PosSatKod PosSatKod { get; set; }

        public override string DefEditor() { return "FrmPosVaryasyonlar"; }
        /// <summary>
        /// Base editor choices plus this type's form.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var list = base.IEditGetSecenekler();
            list.Add("FrmPosVaryasyonlar");
            return list;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
