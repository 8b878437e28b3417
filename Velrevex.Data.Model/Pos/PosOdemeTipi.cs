/*
 * Defines a named, coded definition record that classifies itself through PosOdemeTipiEnum. It can
 * also point at an Onburo.Depkod and a Doviz through nullable keys. The setters for the enum and
 * DepkodId notify only when the value changes. The editor, caption and Adi/Kodu validation hooks
 * are overridden the same way as in the other definition models.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosOdemeTipi:BaseModelTanim,IslemYetkiKontrol, IEkle
    {
      
        public PosOdemeTipi()
        {

        }
        /// <summary>
        /// Enum category of the record. A new instance holds the enum's default value until this is
        /// set.
        /// </summary>
        public PosOdemeTipiEnum PosOdemeTipiEnum
        {
            get { return _PosOdemeTipiEnum; }
            set
            {
                if (_PosOdemeTipiEnum != value)
                {
                    _PosOdemeTipiEnum = value;
                    OnPropertyChanged("PosOdemeTipiEnum");
                }
            }
        }
        PosOdemeTipiEnum _PosOdemeTipiEnum;
        /// <summary>
        /// Nullable key, so a record does not need a Depkod. A change from 5 to null still
        /// notifies.
        /// </summary>
        public int? DepkodId
        {
            get { return _DepkodId; }
            set
            {
                if (_DepkodId != value)
                {
                    _DepkodId = value;
                    OnPropertyChanged("DepkodId");
                }
            }
        }
        
        public virtual Onburo.Depkod Depkod { get; set; }
        int? _DepkodId;
        public int? DovizId
        {
            get { return _DovizId; }

            set { _DovizId = value; }
        }
        public Doviz Doviz { get; set; }
        int? _DovizId;
        public override string modellisteadi()
        {
            return "Ödeme Tipi";
        }
        public override string DefEditor()
        {
            return "FrmPosOdemeTipi";
        }
        public override List<string> IEditGetSecenekler()
        {
            var l = base.IEditGetSecenekler();
            l.Add("FrmPosOdemeTipi");
            return l;
        }
        /// <summary>
        /// For "Adi" and "Kodu", an empty string adds a "Form" error and a non-empty one clears it.
        /// Example: with Adi = "", ModelValidate("Adi") registers the error. Other names return the
        /// base result unchanged.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList m = base.ModelValidate(s);
            IValidate loResult = new FormValidate();
            loResult.sonuc = true;
            switch (s)
            {
                case "Adi":
                    if (this.Adi.Length < 1)
                    {
                        this.HataEkle("Form", s, "Adi", false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.");
                    }
                    else
                    {
                        this.HataCıkar(s, "Form");
                    }
                    break;
                case "Kodu":
                    if (this.Kodu.Length < 1)
                    {
                        this.HataEkle("Form", s, "Kodu", false, "Kod alanı boş geçilemez.", "  * Lütfen kod alanına bilgi giriniz.");
                    }
                    else
                    {
                        this.HataCıkar(s, "Form");
                    }
                    break;
                default:
                    break;
            }
            return m;
        }

        /// <summary>
        /// Overrides the base flag and returns true for every instance of this type.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
