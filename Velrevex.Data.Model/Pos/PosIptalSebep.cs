/*
 * Defines a named, coded definition record that carries an optional PosIptalTipi classification.
 * It supplies its list caption and registers FrmPosIptalSebep as both the default editor and an
 * extra editor choice. Adi and Kodu are checked for emptiness during validation.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosIptalSebep:BaseModelTanim,IslemYetkiKontrol
    {
        public PosIptalSebep()
        {

        }

        public override string DefEditor()
        {
            return "FrmPosIptalSebep";
        }
        public override List<string> IEditGetSecenekler()
        {
            var liste= base.IEditGetSecenekler();
            liste.Add("FrmPosIptalSebep");
            return liste;
        }
        /// <summary>
        /// Backing field. Null means no PosIptalTipi has been assigned, and a change from null to a
        /// value raises a notification.
        /// </summary>
        PosIptalTipi? _PosIptalTipi;

        public PosIptalTipi? PosIptalTipi
        {
            get { return _PosIptalTipi; }
            set { if (_PosIptalTipi != value) { _PosIptalTipi = value;OnPropertyChanged("PosIptalTipi"); } }
        }

        /// <summary>
        /// Caption used when this model is shown as a list.
        /// </summary>
        public override string modellisteadi()
        {
            return "Iptal Sebebi";
        }
        /// <summary>
        /// For "Adi" or "Kodu", an empty string adds a "Form" error and a non-empty string clears
        /// it. Other property names do nothing here, so only the base result is returned.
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
