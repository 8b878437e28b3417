/*
 * Defines a stored record that links a named, coded entry to a user account through KullaniciId
 * and the Kullanici navigation. DefEditor names FrmPosGarson as the default editor, and
 * IEditGetSecenekler also adds it to the base list of editor choices. ModelValidate starts from
 * the base validation result, then adds or clears a "Form" error when Adi or Kodu is empty, and
 * returns that base result.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosGarson:BaseModelTanim,IslemYetkiKontrol, IEkle
    {
        int _KullaniciId;

        public PosGarson()
        {

        }
        #region public properties
        /// <summary>
        /// Foreign key of the linked user. The setter compares before assigning, so setting the
        /// same id again raises no PropertyChanged and bound views are not refreshed.
        /// </summary>
        public int KullaniciId
        {
            get { return _KullaniciId; }
            set
            {
                if (this._KullaniciId != value)
                {
                    this._KullaniciId = value;
                    OnPropertyChanged("KullaniciId");
                }
            }
        }
        public virtual Ortak.Kullanici Kullanici { get; set; }
        #endregion
        public override string DefEditor()
        {
            return "FrmPosGarson";
        }
        public override List<string> IEditGetSecenekler()
        {
            var secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmPosGarson");
            return secenekler;
        }
        /// <summary>
        /// Validates one property by name. For "Adi" or "Kodu", a zero-length value registers an
        /// error under the "Form" group with a short and a detailed message, and a non-empty value
        /// removes that property's error. Any other name falls to the default branch. The list m
        /// comes from the base call and is returned without changes here.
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
