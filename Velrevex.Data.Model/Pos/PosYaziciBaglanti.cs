/*
 * Binds a printer and a print design to a scope made of a category type, subcategory, sales code
 * and department. Each scope key is nullable and together they fill positions 2 to 5 of the unique
 * SirketKod index, so one scope combination maps to one row. The printer and design ids are
 * required ints, while the printer type and KasaFisi are optional. The constructor stamps the
 * session company, the editor is FrmPosYaziciBaglantiTanim, and GetRamde returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using Newtonsoft.Json;

namespace Velrevex.Data.Model.Pos
{
    public class PosYaziciBaglanti:BaseModelData, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IEkle, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        private PosKategoriTip? _PosKategoriTip;
        private int? _PosAltKategorilerId;
        private int? _PosSatKodId;
        private int? _PosDepId;
        private int _PosYazicilarId;
        private int _PosYaziciDizaynId;
        private PosYaziciTipi? _PosYaziciTipi;
        private bool? _KasaFisi;

        /// <summary>
        /// SirketId comes from the session when the object is built, not when it is saved.
        /// </summary>
        public PosYaziciBaglanti()
        {
            SirketId = OnburoParams.Sid;
        }
        /// <summary>
        /// First scope column of the unique index; it may be null, like the other three.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public PosKategoriTip? PosKategoriTip { get => _PosKategoriTip; set { if (_PosKategoriTip != value) { _PosKategoriTip = value; OnPropertyChanged(nameof(PosKategoriTip)); } } }
        [Index("SirketKod", 3, IsUnique = true)]
        public int? PosAltKategorilerId { get => _PosAltKategorilerId; set { if (_PosAltKategorilerId != value) { _PosAltKategorilerId = value; OnPropertyChanged(nameof(PosAltKategorilerId)); } } }
        /// <summary>
        /// Navigations here are not virtual, so EF6 loads them only when they are included or
        /// assigned.
        /// </summary>
        public PosAltKategoriler PosAltKategoriler { get; set; }
        [Index("SirketKod", 4, IsUnique = true)]
        public int? PosSatKodId { get => _PosSatKodId; set { if (_PosSatKodId != value) { _PosSatKodId = value; OnPropertyChanged(nameof(PosSatKodId)); } } }
        public PosSatKod PosSatKod { get;set; }
        [Index("SirketKod", 5, IsUnique = true)]
        public int? PosDepId { get => _PosDepId; set { if (_PosDepId != value) { _PosDepId = value; OnPropertyChanged(nameof(PosDepId)); } } }
        public PosDep PosDep { get; set; }
        /// <summary>
        /// Non-nullable, so every binding must name a printer; the default of 0 points to no row.
        /// </summary>
        public int PosYazicilarId { get => _PosYazicilarId; set { if (_PosYazicilarId != value) { _PosYazicilarId = value; OnPropertyChanged(nameof(PosYazicilarId)); } } }
        public PosYazicilar PosYazicilar { get; set; }
        /// <summary>
        /// Also required: every binding names the design used for printing.
        /// </summary>
        public int PosYaziciDizaynId { get => _PosYaziciDizaynId; set { if (_PosYaziciDizaynId != value) { _PosYaziciDizaynId = value; OnPropertyChanged(nameof(PosYaziciDizaynId)); } } }
        public PosYaziciDizayn PosYaziciDizayn { get; set; }
        public PosYaziciTipi? PosYaziciTipi { get => _PosYaziciTipi; set { if (_PosYaziciTipi != value) { _PosYaziciTipi = value; OnPropertyChanged(nameof(PosYaziciTipi)); } } }
        /// <summary>
        /// Nullable bool, which allows three states: unset, true or false.
        /// </summary>
        public bool? KasaFisi { get => _KasaFisi; set { if (_KasaFisi != value) { _KasaFisi = value; OnPropertyChanged(nameof(KasaFisi)); } } }
        public override string DefEditor() { return "FrmPosYaziciBaglantiTanim"; }
        /// <summary>
        /// Base editor choices plus this type's form.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var list = base.IEditGetSecenekler();
            list.Add("FrmPosYaziciBaglantiTanim");
            return list;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
