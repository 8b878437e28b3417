/*
 * Holds one sub-group record: an optional parent Grup through GrupId, plus its Envanter items, and
 * the editor form name used to open it. Validation checks that Adi and Kodu are not empty. The
 * result goes into the error list kept by the base model. Before a save, IKaydetRunable runs the
 * full check and stops the save if any form error is still open.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Stok
{
    [VelrevexTablo(TabloAdi = "AltGrup", Ramde = true)]
    public class AltGrup : BaseModelTanim, IslemYetkiKontrol
    {
        public AltGrup()
        {
            // The collection starts empty rather than null, so items can be added to a new record
            // at once.
            Envanterler = new List<Envanter>();
        }
        [VelrevexAttribute(LongName = "Grup", IsVisibleAtGrid = true, FieldType = FieldType.Lookup, DataModel = "Grup")]
        public int? GrupId { get; set; }
        public virtual Grup Grup { get; set; }

        [VelrevexAttribute(LongName = "Envanterler", IsVisibleAtGrid = true, FieldType = FieldType.List, DataModel = "Envanter")]
        public virtual ICollection<Envanter> Envanterler { get; set; }
        public override string DefEditor()
        {
            return "FrmAltgrupTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = base.IEditGetSecenekler();
            liste.Add("FrmAltgrupTanim");
            return liste;
        }

        /// <summary>
        /// The field name picks what is checked: an empty name checks both Adi and Kodu, "Adi" or
        /// "Kodu" checks only that field, and any other name gets only the base checks.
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
        /// For each field it checks, an empty value adds an error and a filled value removes it, so
        /// running it again clears an earlier error once the field is filled in. For example, s =
        /// "" with Adi empty and Kodu set adds the Adi error and removes any Kodu error.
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
            // An empty field name is the case in which IcValidate checks both Adi and Kodu.
            Model_ValidateUpdate("");
            if (ModelResultList != null)
            {
                HataGoster(ModelResultList, this);
                // Any FormValidate entry whose sonuc is false blocks the save, and the base save
                // check is then not reached.
                if ((from s in ModelResultList.Tumhatalar where s is FormValidate && ((FormValidate)s).sonuc == false select s).FirstOrDefault() != null) { return false; }
            }
            return base.IKaydetRunable(ref parametreler);
        }
    }
}
