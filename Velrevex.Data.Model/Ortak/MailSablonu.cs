/*
 * Template definition tied to a MenuModul with its content text; it is held in memory and edited
 * through FrmMailSablonTanim, and its setters notify only on real changes.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Ortak
{
    public class MailSablonu : BaseModelTanim, IEkle, ISil, IslemYetkiKontrol
    {
        private MenuModul _MenuModul;
        private string _SablonIcerik;

        public MenuModul MenuModul { get => _MenuModul; set { if (_MenuModul != value) { _MenuModul = value; OnPropertyChanged(nameof(MenuModul)); } } }
        public string SablonIcerik { get => _SablonIcerik; set { if (_SablonIcerik != value) { _SablonIcerik = value; OnPropertyChanged(nameof(SablonIcerik)); } } }

        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Offers a single editor, the same one that DefEditor returns.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenek = new List<string>();
            secenek.Add("FrmMailSablonTanim");
            return secenek;
        }

        public override string DefEditor()
        {
            return "FrmMailSablonTanim";
        }
    }
}
