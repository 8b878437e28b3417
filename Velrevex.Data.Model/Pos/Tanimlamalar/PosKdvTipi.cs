/*
 * PosKdvTipi definitions edited with FrmPosKdvTipi. The editor list builds on the base list, and
 * validation adds a non-empty rule for Adi and Kodu after the base checks. GetRamde returns true.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Pos.Tanimlamalar
{
    public class PosKdvTipi : BaseModelTanim
    {
        public PosKdvTipi()
        {

        }
        public override string DefEditor()
        {
            return "FrmPosKdvTipi";
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> editler = base.IEditGetSecenekler();
            // Appended after the base entries, so base choices stay in front.
            editler.Add("FrmPosKdvTipi");
            return editler;
        }

        public override IModelResultList ModelValidate(string s)
        {
            // Base checks run first; only the field names "Adi" and "Kodu" trigger the rule below.
            IModelResultList liste = base.ModelValidate(s);
            IValidate valid = new FormValidate();
            valid.sonuc = true;
            switch (s)
            {
                case "Adi":
                    if (Adi.Length < 1)
                        HataEkle("Form", s, "Adi", false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.");
                    else
                        HataCıkar(s);
                    break;
                case "Kodu":
                    // Kodu of "" has Length 0, so the error is added; "K" has Length 1, so
                    // HataCıkar clears it.
                    if (Kodu.Length < 1)
                        HataEkle("Form", s, "Kodu", false, "Kod alanı boş geçilemez.", "  * Lütfen kod alanına bilgi giriniz.");
                    else
                        HataCıkar(s);
                    break;
            }
            return liste;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
