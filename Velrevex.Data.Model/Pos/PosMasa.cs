/*
 * Defines a named, coded record that can belong to a PosDep and holds a collection of PosSipAna
 * entries. The constructor creates that collection empty, so items can be added without a null
 * check. OpenNewAccount passes the instance to the FrmMasaAc form through a parameter bag, with
 * PosSipAna given as the type. AcKapat is an unmapped flag that notifies on change and lives only
 * in memory. Validation, editor choice and list caption follow the same pattern as the other
 * definition models.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Pos
{
    public class PosMasa:BaseModelTanim,IslemYetkiKontrol, IEkle
    {
        public PosMasa()
        {
            this.PosSipAna = new List<PosSipAna>();
        }
        /// <summary>
        /// Nullable, so a record can exist without a PosDep. Null and a number compare unequal, so
        /// a move from null to 3 notifies.
        /// </summary>
        public int? PosDepId
        {
            get { return _PosDepId; }
            set
            {
                if (_PosDepId != value)
                {
                    _PosDepId = value;
                    OnPropertyChanged("PosDepId");
                }
            }
        }
        public virtual PosDep PosDep { get; set; }
        public virtual ICollection<PosSipAna> PosSipAna { get; set; }
        int? _PosDepId;
        public override string modellisteadi()
        {
            return "Masa";
        }
        public override string DefEditor()
        {
            return "FrmPosMasa";
        }
        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();
            liste.Add("FrmPosMasa");
            return liste;
        }
        /// <summary>
        /// Builds a BasitParams bag with this instance under the "PosMasa" key. It then calls
        /// EnBaseModel.formacstatic with "FrmMasaAc" and the type PosSipAna, passing 0 and false.
        /// The form has to read the same "PosMasa" key to get the record.
        /// </summary>
        public void OpenNewAccount()
        {
            IRenvivelParam lop = new BasitParams();
            lop.PutParam("PosMasa", this);
            EnBaseModel.formacstatic("FrmMasaAc", ref lop, 0, typeof(PosSipAna), false);
        }
        /// <summary>
        /// NotMapped keeps this flag out of the database schema. A reloaded entity therefore starts
        /// with AcKapat at its default, false.
        /// </summary>
        [NotMapped]
        public bool AcKapat { get => _AcKapat; set { if (_AcKapat != value) { _AcKapat = value; OnPropertyChanged("AcKapat"); } } }
        bool _AcKapat;
        /// <summary>
        /// An empty Adi or Kodu adds a "Form" error, and a filled one clears it. Other property
        /// names return only the base result.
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
