/*
 * Represents a stock count header that ties together a count date, an optional department, an
 * optional stock movement (StokhrkAna) and an optional group, with its links kept in
 * SayimHrkAnaBaglantilar. The setters notify listeners through OnPropertyChanged, and overrides
 * answer the framework's action interfaces. The editor chosen depends on whether the record is
 * saved, saving is gated by form validation, and deletion goes through a separate form. Converting
 * to a fiş reloads the count via SayimHrkAnaService and opens FrmTuketimOlustur only when its
 * stock movement has no live Sayim link yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SayimHrkAna : BaseModelData,
        IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IStokFisDonustur,
        IStokSayimdanTuketimOlustur, IStokSayimdanDevirOlustur, IKalaniSayimaYaz, ISayimaUrunekle, ISayimListesiGuncelle,
        ISayimExcelOlustur, ISayimExcelListesiAktar, IslemYetkiKontrol
    {
        /// <summary>
        /// Backing fields for the notifying properties; each setter raises OnPropertyChanged only
        /// when the new value differs from the stored one, so assigning the same value fires
        /// nothing.
        /// </summary>
        private DateTime _SayimTarih;
        private int? _DepartmanAnaId;
        private int? _StokhrkAnaId;
        private int? _SayimHrkAnaGrupId;

        /// <summary>
        /// New records start with an empty link collection, the current date and time as the count
        /// date, and the company from OnburoParams.Sid, so a freshly created count is stamped
        /// before any editing.
        /// </summary>
        public SayimHrkAna()
        {
            SayimHrkAnaBaglantilar = new List<SayimHrkAnaBaglanti>();
            SayimTarih = DateTime.Now;
            SirketId = OnburoParams.Sid;
        }

        /// <summary>
        /// No is the second key of the unique composite index "SirketKod", so a count number may
        /// repeat only where the index's other key columns differ.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int No { get; set; }

        /// <summary>
        /// Stored as a date-only column, so the time part set by the constructor's DateTime.Now is
        /// not kept in the database.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime SayimTarih
        {
            get { return _SayimTarih; }
            set
            {
                if (_SayimTarih != value)
                {
                    _SayimTarih = value;
                    OnPropertyChanged("SayimTarih");
                }
            }
        }

        public int? DepartmanAnaId
        {
            get { return _DepartmanAnaId; }
            set
            {
                if (_DepartmanAnaId != value)
                {
                    _DepartmanAnaId = value;
                    OnPropertyChanged("DepartmanId");
                }
            }
        }
        [ExcludeDataTableMapping]
        public DepartmanAna DepartmanAna { get; set; }


        public int? StokhrkAnaId
        {
            get { return _StokhrkAnaId; }
            set
            {
                if (_StokhrkAnaId != value)
                {
                    _StokhrkAnaId = value;
                    OnPropertyChanged("StokhrkAna");
                }
            }
        }
        [ExcludeDataTableMapping]
        public StokhrkAna StokhrkAna { get; set; }
        /// <summary>
        /// Nullable group link, so a count need not belong to any SayimHrkAnaGrup.
        /// </summary>
        public int? SayimHrkAnaGrupId
        {
            get { return _SayimHrkAnaGrupId; }
            set
            {
                if (_SayimHrkAnaGrupId != value)
                {
                    _SayimHrkAnaGrupId = value;
                    OnPropertyChanged("SayimHrkAnaGrup");
                }
            }
        }
        public int? BulkInsertSessionId { get; set; }

        [ExcludeDataTableMapping]
        public SayimHrkAnaGrup SayimHrkAnaGrup { get; set; }

        [ExcludeDataTableMapping]
        public virtual ICollection<SayimHrkAnaBaglanti> SayimHrkAnaBaglantilar { get; set; }

        public override IModelResultList ModelValidate(string s)
        {
            return base.ModelValidate(s);
        }

        /// <summary>
        /// Id 0 marks a record that is not yet saved, which opens the creation form
        /// FrmSayimOlustur; a saved count opens FrmSayimTum.
        /// </summary>
        public override string DefEditor()
        {
            if (Id == 0)
                return "FrmSayimOlustur";
            else
                return "FrmSayimTum";
        }

        /// <summary>
        /// Adds FrmSayimTum to the editors offered by the base class, so it can be selected
        /// alongside the inherited options.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> seceneklist;
            seceneklist = base.IEditGetSecenekler();
            seceneklist.Add("FrmSayimTum");
            return seceneklist;
        }

        /// <summary>
        /// Validation is refreshed first so the check sees current values; saving is refused as
        /// soon as ModelResultList holds any FormValidate whose sonuc is false, while other result
        /// kinds and a null list fall through to the base decision.
        /// </summary>
        public override Boolean IKaydetRunable(ref IRenvivelParam parametreler)
        {
            Model_ValidateUpdate();
            if (ModelResultList != null)
            {
                var fv = ModelResultList.Tumhatalar.FirstOrDefault(s => (s is FormValidate && !((FormValidate)s).sonuc));
                if (fv != null)
                    return false;
            }

            return base.IKaydetRunable(ref parametreler);
        }


        public override Boolean IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            return base.IEditRun(ref parametreler, Editor);
        }

        public override Boolean IEkleRun(ref IRenvivelParam parametreler)
        {
            return base.IEkleRun(ref parametreler);
        }


        /// <summary>
        /// The delete action reports itself as not runable; ISilRun below does not remove the
        /// record itself but opens FrmSayimSil for this Id with new parameters.
        /// </summary>
        public override Boolean ISilRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public override Boolean ISilRun(ref IRenvivelParam parametreler)
        {
            IRenvivelParam par = new BasitParams();
            EnBaseModel.formacstatic("FrmSayimSil", ref par, Id: Id, modeltyp: typeof(SayimHrkAna));
            return true;
        }

        public override bool GetRamde()
        {
            return true;
        }

        public bool IStokFisDonusturRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }
        public override string modellisteadi()
        {
            return "Sayım Listesi";
        }

        public bool IStokFisDonusturRun(ref IRenvivelParam parametreler)
        {

            return IStokFisDonusturRunOperation(ref parametreler);
        }

        /// <summary>
        /// Reloads the count by Id through SayimHrkAnaService instead of using this instance, then
        /// inspects the links on the other side of its stock movement.
        /// </summary>
        public bool IStokFisDonusturRunOperation(ref IRenvivelParam parametreler)
        {
            var context = datastatic._dbContextyeni as IRenvivelDBContext;
            var service = new SayimHrkAnaService(context);
            var sayimHrkAna = service.CreateModel(Id);

            // Only a link that is not deleted, has type Sayim and points to a movement that is not
            // deleted blocks the conversion; for example, once the linked fiş 57 is marked
            // Silinmis, the conversion is allowed again.
            var sbaglanti = sayimHrkAna.StokhrkAna.StokhrkAnaBaglantilarDiger
                .FirstOrDefault(x => !x.Silinmis && x.BaglantiTipi == BaglantiTipi.Sayim && !x.StokhrkAna.Silinmis);

            if (sbaglanti != null)
            {
                // The message includes the blocking fiş number so the user can cancel that fiş
                // first; false is returned without opening any form.
                GenelStaticler.UserMessages.MesajVer("Sayım fişleri için birden fazla tüketim fişi oluşturulamaz. Lütfen tüketim fişini iptal edip tekrar deneyiniz." + "\n" + "Tüketim Fiş Numarası : " + sbaglanti.StokhrkAna.No);
                return false;
            }

            // The form receives a new BasitParams and this count's Id; the incoming parametreler
            // are not forwarded.
            IRenvivelParam par = new BasitParams();
            EnBaseModel.formacstatic("FrmTuketimOlustur", ref par, Id: Id, modeltyp: typeof(SayimHrkAna));

            return true;
        }

        /// <summary>
        /// The consumption, devir, remainder, list update and Excel actions below answer with fixed
        /// values, and their operation methods return null.
        /// </summary>
        public bool IStokSayimdanTuketimOlusturRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool IStokSayimdanTuketimOlusturRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public OperationResult IStokSayimdanTuketimOlusturRunOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }
        public bool IStokSayimdanDevirOlusturRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool IStokSayimdanDevirOlusturRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public OperationResult IStokSayimdanDevirOlusturOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        public bool IKalaniSayimaYazRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool IKalaniSayimaYazRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public OperationResult IKalaniSayimaYazOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        public bool ISayimListesiGuncelleRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool ISayimListesiGuncelleRun(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public OperationResult ISayimListesiGuncelleOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        public bool ISayimaUrunekleRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public bool ISayimaUrunekleRun(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public OperationResult ISayimaUrunekleOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        public bool ISayimExcelOlusturRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool ISayimExcelOlusturRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public OperationResult ISayimExcelOlusturOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        public bool ISayimExcelListesiAktarRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool ISayimExcelListesiAktarRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public OperationResult ISayimExcelListesiAktarOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

    }
}
