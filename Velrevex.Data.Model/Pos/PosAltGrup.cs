/*
 * Defines the PosAltGrup model, shown in lists as "Alt Grup" and edited through FrmPosAltGrup. Its
 * validation runs the base checks first, then records or clears a form error for an empty Adi or
 * Kodu on the named property.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosAltGrup : BaseModelTanim, IslemYetkiKontrol
    {
        public override string modellisteadi()
        {
            return "Alt Grup";
        }

        public override string DefEditor()
        { return "FrmPosAltGrup"; }

        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmPosAltGrup");
            return s;
        }

        /// <summary>
        /// Returns the base result unchanged. The Adi and Kodu checks act through HataEkle and
        /// HataCıkar instead, and any other property name skips the switch.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList validateResults = base.ModelValidate(s);

            IValidate bilgi = new FormValidate();
            bilgi.sonuc = true;
            switch (s)
            {
                case "Adi":
                    // Exactly one branch runs: an empty Adi adds the error, and any Adi of length
                    // 1 or more clears it through HataCıkar.
                    if (Adi.Length < 1)
                    {
                        HataEkle("Form", s, "Adi", false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.", null, null);
                    }
                    else if (Adi.Length >= 1)
                    {
                        HataCıkar(s, "Form", null);
                    }
                    break;
                case "Kodu":
                    if (Kodu.Length < 1)
                    {
                        HataEkle("Form", s, "Kodu", false, "Kod alanı boş geçilemez.", "  * Lütfen kod alanına bilgi giriniz.", null, null);
                    }
                    else if (Kodu.Length >= 1)
                    {
                        HataCıkar(s, "Form", null);
                    }

                    break;
            }



            return validateResults;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
