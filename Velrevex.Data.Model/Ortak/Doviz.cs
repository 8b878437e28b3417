/*
 * Doviz is a table-mapped definition record with an MbKodu, an optional link to a Banka and a
 * KurTipi. Its constructor prepares the navigation collections that other records use to refer to
 * it. As in Banka, its editor overrides expose only "DovizTanim", report every edit as runnable
 * and store the opened form in the parameter bag under "Form". Each scalar setter compares the old
 * and new values and raises OnPropertyChanged only when they differ.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Ortak
{
    #region General
    [Serializable]
    [VelrevexTablo(TabloAdi = "Doviz", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Doviz : BaseModelTanim, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, IslemYetkiKontrol, IEkle
    {
        #region Overrides

        /// <summary>
        /// Returns a new single-entry list on each call, so callers can extend it freely.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> parametreler = new List<string>();
            parametreler.Add("DovizTanim");
            return parametreler;
        }

        /// <summary>
        /// Stores whatever formac returns under "Form" and always reports success, so callers must
        /// read the form from the parameter bag rather than rely on the return value.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "DovizTanim";
        }


        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor = "")
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "Doviz";
        }
        #endregion Overrides

        #region Ctor
        /// <summary>
        /// Seven collections are created empty here. GalaFiyat and ExtraDepkodlar are not, so on a
        /// new instance they stay null until they are assigned or loaded.
        /// </summary>
        public Doviz()
            : base()
        {
            DovizHeskodlar = new List<DovizHeskod>();
            Hrklar = new List<Hrk>();
            Rateler = new List<Rate>();
            Dovbozlar = new List<Dovboz>();
            KasaAvanslar = new List<KasaAvans>();
            Kurlar = new List<Kur>();
            Faturalar = new List<Fatura>();
        }

        #endregion Ctor
        private String _MbKodu;
        private int? _BankaId;
        private KurTipi _KurTipi;

        #region Properties
        [VelrevexAttribute(
        LongName = "MB Kodu",
        IsVisibleAtGrid = true,
        FieldType = FieldType.Text,
        DataModel = "")]
        public string MbKodu
        {
            get { return _MbKodu; }
            set
            {
                // String inequality compares values, not references, so assigning an equal string
                // raises no notification.
                if (_MbKodu != value)
                {
                    _MbKodu = value;
                    OnPropertyChanged("MbKodu");
                }

            }
        }
        /// <summary>
        /// BankaId takes position 3 in the unique index "SirketKod", so together with that index's
        /// other columns it must be distinct across rows.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        [VelrevexAttribute(
        LongName = "Banka Kodu",
        IsVisibleAtGrid = true,
        FieldType = FieldType.Lookup,
        DataModel = "Banka")]
        public int? BankaId
        {
            get { return _BankaId; }
            set
            {
                int? oldValue = _BankaId;
                int? newValue = value;
                // Nullable comparison: switching from null to a bank id, or back to null, counts
                // as a change and notifies.
                if (oldValue != newValue)
                {
                    _BankaId = value;
                    OnPropertyChanged("BankaId");
                }
            }
        }
        /// <summary>
        /// Navigation for BankaId. Banka.Dovizler holds the reverse collection.
        /// </summary>
        public virtual Banka Banka { get; set; }
        public virtual List<GalaFiyat> GalaFiyat { get; set; }
        public virtual ICollection<DovizHeskod> DovizHeskodlar { get; set; }
        public virtual ICollection<ExtraDepkod> ExtraDepkodlar { get; set; }
        public virtual ICollection<Hrk> Hrklar { get; set; }
        public virtual ICollection<Rate> Rateler { get; set; }
        public virtual ICollection<Dovboz> Dovbozlar { get; set; }
        public virtual ICollection<KasaAvans> KasaAvanslar { get; set; }
        public virtual ICollection<Kur> Kurlar { get; set; }
        public virtual ICollection<Fatura> Faturalar { get; set; }

        /// <summary>
        /// KurTipi is a non-nullable enum, so a new Doviz starts at the enum's default value until
        /// it is set.
        /// </summary>
        public KurTipi KurTipi
        {
            get { return _KurTipi; }
            set
            {
                if (this._KurTipi != value)
                {
                    this._KurTipi = value;
                    this.OnPropertyChanged("KurTipi");
                }
            }
        }
        #endregion Properties

        #region Overrides
        /// <summary>
        /// Returns true unconditionally, matching Ramde = true on the class attribute.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
        #endregion Overrides


    }
    #endregion General
}
