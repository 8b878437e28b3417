/*
 * Defines the PosCari model, edited through FrmPosCari. ModelValidate first runs the base
 * validation, then adds a form error when Adi or Kodu is empty and clears it otherwise. GetRamde
 * always returns true.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosCari : BaseModelTanim, IslemYetkiKontrol
    {

        public override string DefEditor()
        { return "FrmPosCari"; }

        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmPosCari");
            return s;
        }

        /// <summary>
        /// The returned list is the base result. Errors for Adi and Kodu are recorded through
        /// HataEkle and removed through HataCıkar, and other names leave them as they are.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList validateResults = base.ModelValidate(s);

            IValidate bilgi = new FormValidate();
            bilgi.sonuc = true;
            switch (s)
            {
                case "Adi":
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
                    // An empty Kodu, with length 0, adds the error, while "K1", with length 2,
                    // clears it.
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
