/*
 * Defines the PosDepSaat model, edited through FrmPosDepSaat. It layers the same Adi and Kodu
 * emptiness checks over the base validation, and GetRamde returns true.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosDepSaat : BaseModelTanim, IslemYetkiKontrol
    {

        public override string DefEditor()
        { return "FrmPosDepSaat"; }

        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmPosDepSaat");
            return s;
        }

        /// <summary>
        /// Runs base.ModelValidate for the given property name first and returns its list. The
        /// switch then only updates the error state for "Adi" or "Kodu" through HataEkle or
        /// HataCıkar, so a call with any other name changes nothing here.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList validateResults = base.ModelValidate(s);

            IValidate bilgi = new FormValidate();
            bilgi.sonuc = true;
            switch (s)
            {
                case "Adi":
                    // An Adi of "" has length 0 and adds the error, while "Bar" has length 3 and
                    // clears it.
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
