/*
 * Defines a named, coded definition that points at an Ortak.Kdv record through KdvId and carries a
 * free-text Aciklama. Both scalar setters raise PropertyChanged only when the new value differs.
 * The Kdv navigation is a plain auto-property with no notification. The model gives its list
 * caption, names FrmPosKdvTipi as the default editor and adds it to the editor choices, and checks
 * Adi and Kodu for emptiness in ModelValidate.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosKdvTipi:BaseModelTanim,IslemYetkiKontrol
    {
        public PosKdvTipi()
        {

        }
        /// <summary>
        /// Key of the referenced Kdv row. The backing field is a non-nullable int, so it holds 0
        /// until it is set.
        /// </summary>
        public int KdvId
        {
            get { return _KdvId; }
            set
            {
                if (this._KdvId != value)
                {
                    this._KdvId = value;
                    OnPropertyChanged("KdvId");
                }
            }
        }
        public Ortak.Kdv Kdv
        {
            get;
            set;
        }

        private int _KdvId;


        /// <summary>
        /// Optional description text. String inequality compares values, so a change from null to
        /// "" counts as a change and notifies.
        /// </summary>
        public string Aciklama
        {
            get { return _Aciklama; }
            set
            {
                if (this._Aciklama != value)
                {
                    this._Aciklama = value;
                    OnPropertyChanged("Aciklama");
                }
            }
        }

        public override string modellisteadi()
        {
            return "KDV Tipi";
        }
        private string _Aciklama;
        public override string DefEditor()
        {
            return "FrmPosKdvTipi";
        }
        public override List<string> IEditGetSecenekler()
        {
            var liste= base.IEditGetSecenekler();
            liste.Add("FrmPosKdvTipi");
            return liste;
        }
        /// <summary>
        /// Per-property check. Example: ModelValidate("Kodu") with Kodu == "" adds the "Kodu" error
        /// under "Form", and a later call after Kodu = "A1" removes it. The returned list is the
        /// base result, which this method does not change.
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

        public override bool GetRamde()
        {
            return true;
        }
    }
}
