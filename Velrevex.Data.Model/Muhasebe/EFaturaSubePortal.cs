/*
 * Holds five text settings for one EFaturaSube: OnEk, YilEki and Sayac as in EFaturaSubeEIrsaliye,
 * plus two location strings, PortalDosyaKayitKonumu and FaturaDizaynKonum. Every setter stores the
 * value and calls OnPropertyChanged only when the text differs from the current one, so repeated
 * identical assignments stay silent. Nothing here checks that the locations exist or are well
 * formed.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSubePortal : BaseModel
    {
        public EFaturaSubePortal()
        {
        }

        private string _OnEk;
        private string _YilEki;
        private string _Sayac;
        private string _PortalDosyaKayitKonumu;
        private string _FaturaDizaynKonum;

        /// <summary>
        /// It has no backing field and no notification, so changing the owner link is not reported
        /// to listeners.
        /// </summary>
        public EFaturaSube EFaturaSube { get; set; }
        public string OnEk
        {
            get => _OnEk;
            set
            {
                if (_OnEk != value)
                {
                    _OnEk = value;
                    OnPropertyChanged(nameof(OnEk));
                }
            }
        }
        public string YilEki
        {
            get => _YilEki;
            set
            {
                if (_YilEki != value)
                {
                    _YilEki = value;
                    OnPropertyChanged(nameof(YilEki));
                }
            }
        }
        public string Sayac
        {
            get => _Sayac;
            set
            {
                if (_Sayac != value)
                {
                    _Sayac = value;
                    OnPropertyChanged(nameof(Sayac));
                }
            }
        }
        public string PortalDosyaKayitKonumu
        {
            get => _PortalDosyaKayitKonumu;
            set
            {
                // Null and empty are distinct here: going from null to "" counts as a change and
                // raises the event.
                if (_PortalDosyaKayitKonumu != value)
                {
                    _PortalDosyaKayitKonumu = value;
                    OnPropertyChanged(nameof(PortalDosyaKayitKonumu));
                }
            }
        }
        public string FaturaDizaynKonum
        {
            get => _FaturaDizaynKonum;
            set
            {
                if (_FaturaDizaynKonum != value)
                {
                    _FaturaDizaynKonum = value;
                    OnPropertyChanged(nameof(FaturaDizaynKonum));
                }
            }
        }
    }
}
