/*
 * Holds a department record that can point to another DepartmanAna as its DepartmanAmbar. It also
 * links to DepDevir records, carries optional detail settings and a Referans, and says whether it
 * is a department or a store through DepartmanMiAmbarMi. Validation and the save check follow the
 * same steps: an empty field name checks both Adi and Kodu, and IKaydetRunable runs that full
 * check before it lets the base save go ahead. DetayAd is a display name built from other values.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Stok
{
    [VelrevexTablo(TabloAdi = "DepartmanAna", Ramde = true)]
    public class DepartmanAna : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem,ICokluSecenek,IslemYetkiKontrol
    {
        public DepartmanAna()
        {
            // The DepDevirler collection starts empty rather than null.
            DepDevirler = new List<DepDevir>();
        }

        /// <summary>
        /// A reference to another row of the same type; null means no linked DepartmanAmbar.
        /// </summary>
        public int? DepartmanAmbarId { get; set; }
        public virtual DepartmanAna DepartmanAmbar { get; set; }

        public int? DepDevirId { get; set; }
        public virtual DepDevir DepDevir { get; set; }

        public int? DepartmanCostDetaySirketId { get; set; }
        /// <summary>
        /// The detail settings are all nullable, so null means not set, as opposed to any EnumEH
        /// value.
        /// </summary>
        public EnumEH? DepartmanCostDetayEntegre { get; set; }
        public int? DepartmanDetayZorunluReferansId { get; set; }
        public EnumEH? DepartmanDetayEmanet { get; set; }
        public int? DepartmanPOSDetaySatisDepartmanId { get; set; }
        public int? DepartmanPOSDetayReceteDepartmanId { get; set; }
        public AmbDep DepartmanMiAmbarMi { get; set; }

        public virtual ICollection<DepDevir> DepDevirler { get; set; }

        private int? _ReferansId;
        public int? ReferansId
        {
            get { return _ReferansId; }
            set { if (value != _ReferansId) { _ReferansId = value; OnPropertyChanged("AlanReferansId"); } }
        }
        public Referans Referans { get; set; }

        /// <summary>
        /// The getter always builds its result from Adi and the name of the DepartmanMiAmbarMi enum
        /// value; Adi "A" with value V gives "A - (V)". NotMapped keeps it out of the database.
        /// </summary>
        private string _DetayAd;
        [NotMapped]
        public string DetayAd
        {
            get
            {
                return Adi + " - (" + DepartmanMiAmbarMi.ToString() + ")";
            }
            set
            {
                // The setter stores the value and raises the notification, but what the getter
                // returns does not depend on the stored value.
                if (_DetayAd != value)
                {
                    _DetayAd = value;
                    OnPropertyChanged("DetayAd");
                }
            }
        }
        public override string DefEditor()
        {
            return "FrmDepartmanAnaTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = base.IEditGetSecenekler();
            liste.Add("FrmDepartmanAnaTanim");
            return liste;
        }

        /// <summary>
        /// An empty name runs both checks in IcValidate, "Adi" or "Kodu" runs one, and other names
        /// get only the base checks.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList IRm = base.ModelValidate(s);
            IValidate sonuc = new FormValidate();
            sonuc.sonuc = true;
            switch (s)
            {
                case "":
                    IcValidate(s);
                    break;
                case "Kodu":
                    IcValidate(s);
                    break;
                case "Adi":
                    IcValidate(s);
                    break;
                default:
                    break;
            }
            return IRm;
        }
        /// <summary>
        /// An empty field adds an error under "Form" and a filled field removes it. Repeated calls
        /// therefore keep the error list in step with the current values.
        /// </summary>
        public void IcValidate(string s)
        {
            if (s == "Adi" || s == "")
            {
                if (string.IsNullOrEmpty(Adi))
                {
                    HataEkle("Form", "Adi", "Adi", false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.");
                }
                else
                {
                    HataCıkar("Adi", "Form");
                }
            }
            if (s == "Kodu" || s == "")
            {
                if (string.IsNullOrEmpty(Kodu))
                {
                    HataEkle("Form", "Kodu", "Kodu", false, "Kodu alanı boş geçilemez.", "  * Lütfen Kodu alanına bilgi giriniz.");
                }
                else
                {
                    HataCıkar("Kodu", "Form");
                }
            }
        }
        public override bool IKaydetRunable(ref IRenvivelParam parametreler)
        {
            // The empty name makes IcValidate check both Adi and Kodu before any save.
            Model_ValidateUpdate("");
            if (ModelResultList != null)
            {
                HataGoster(ModelResultList, this);
                // An open FormValidate error with sonuc false stops the save before the base
                // check.
                if ((from s in ModelResultList.Tumhatalar where s is FormValidate && ((FormValidate)s).sonuc == false select s).FirstOrDefault() != null) { return false; }
            }
            return base.IKaydetRunable(ref parametreler);
        }
    }
}
