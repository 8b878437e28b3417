/*
 * Defines a POS variant that is edited in FrmPosVaryant. ModelValidate checks that Adi and Kodu
 * are not empty and, for the field named by its argument, adds or clears a "Form" error. GetRamde
 * returns true.
 */
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosVaryant : BaseModelTanim, IslemYetkiKontrol
    {
        public override string DefEditor() { return "FrmPosVaryant"; }
        /// <summary>
        /// Keeps the base editor choices and appends this type's own form.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var list= base.IEditGetSecenekler();
            list.Add("FrmPosVaryant");
            return list;
        }
        
        /// <summary>
        /// s names the property being validated. Only Adi and Kodu are checked; any other name
        /// returns the base result unchanged.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList result = base.ModelValidate(s);
            IValidate m = new FormValidate();
            m.sonuc = true;
            switch (s)
            {
                case nameof(Adi):
                    // An empty name records an error for Adi in the "Form" group with the two
                    // given messages.
                    if (Adi.Length < 1)
                    {
                        HataEkle("Form", s, nameof(Adi), false, "Ad alanı boş geçilemez.",
                            "  * Lütfen ad alanına bilgi giriniz.");
                    }
                    else
                    {
                        // A non-empty value clears the "Form" error for this property.
                        HataCıkar(s, "Form");
                    }
                    break;

                case nameof(Kodu):
                    // Same rule as Adi: an empty code records an error, and any other value clears
                    // it.
                    if(Kodu.Length < 1)
                    {
                    HataEkle("Form", s, nameof(Kodu), false, "Kod alanı boş geçilemez.",
                            "  * Lütfen kod alanına bilgi giriniz.");
                    }
                    else
                    {
                      HataCıkar(s, "Form");
                    }
                    break;
            }
            return result;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
