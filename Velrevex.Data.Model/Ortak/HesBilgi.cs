/*
 * Editable definition record that links a SirketBilgi by id to a user name and password; all of
 * its editor hooks name the FrmHesBilgiTanim form.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Ortak
{
    public class HesBilgi : BaseModelTanim, IEdit, IEkle
    {
        private int _SirketBilgiId;
        private string _KullaniciAdi;
        private string _Parola;

        /// <summary>
        /// Each setter stores the value and raises OnPropertyChanged only when it differs, so
        /// assigning the same value raises no event.
        /// </summary>
        public int SirketBilgiId { get => _SirketBilgiId; set { if (_SirketBilgiId != value) { _SirketBilgiId = value; OnPropertyChanged(nameof(SirketBilgiId)); } } }

        public Onburo.SirketBilgi SirketBilgi { get; set; }

        public string KullaniciAdi { get => _KullaniciAdi; set { if (_KullaniciAdi != value) { _KullaniciAdi = value; OnPropertyChanged(nameof(KullaniciAdi)); } } }
        public string Parola { get => _Parola; set { if (_Parola != value) { _Parola = value; OnPropertyChanged(nameof(Parola)); } } }

        public override List<string> IEditGetSecenekler()
        {
            List<string> secenek = new List<string>();
            secenek.Add("FrmHesBilgiTanim");
            return secenek;
        }

        /// <summary>
        /// Stores whatever formac returns under the Form key of the caller's parameter bag, then
        /// returns true whatever that result is.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor = "")
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "FrmHesBilgiTanim";
        }

        /// <summary>
        /// Always allows editing and inspects no parameter.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor = "")
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "HesBilgi";
        }
    }
}
