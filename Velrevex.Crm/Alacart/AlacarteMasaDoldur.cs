/*
 * Lists the bookable tables under one restaurant section for a reservation date. MasaDoldur stores
 * its arguments in fields and loads the section's non-deleted tables sorted by name. In
 * single-booking mode it removes tables already reserved that day, then projects Kodu, Adi and Id.
 */
using Velrevex.Crm.Parametreler;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base.Parametreler.Crm;

namespace Velrevex.Crm.Alacart
{
    public class AlacarteMasaDoldur
    {
        private int _KirilimId { get; set; }
        private int? _MusteriRezId { get; set; }
        private System.DateTime _RezTarihi { get; set; }
        private int? _MevcutMasa { get; set; }
        private int? _MevcutRezId { get; set; }

        public void BusinessDataDoldur()
        {
        }

        private List<RestoranBolumMasaTanim> MasaGetir(int kirilimId)
        {
            return Interface.Data.ReadWrite<RestoranBolumMasaTanim>(x =>x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa && x.UstKirilimId == kirilimId, new string[] {"Rezervasyonlar"}).DataList.OrderBy(x => x.Adi).ToList();
        }

        /// <summary>
        /// Removes entries from the passed list in place and returns that same list. A reservation
        /// on that date is ignored if it sits on the current table or belongs to the current
        /// reservation id.
        /// </summary>
        private List<RestoranBolumMasaTanim> ParMasaRezervasyonTipi(List<RestoranBolumMasaTanim> masalar)
        {
            if (CrmAlacarteParametreler.MasaRezervasyonTipi == CrmMasaRezervasyon.TekRezervasyon)
            {
                var rezler =  Interface.Data.ReadWrite<Rezervasyon>(x => x.RezervasyonTarih == _RezTarihi && x.Silinmis == false).DataList.ToList();
                foreach (var rez in rezler)
                {
                    if (rez.RestoranBolumMasaTanimId != _MevcutMasa && rez.RezId != _MevcutRezId)
                        masalar.RemoveAll(x => x.Id == rez.RestoranBolumMasaTanimId);
                }
            }
            return masalar;
        }

        /// <summary>
        /// The fields must be set before filtering, because ParMasaRezervasyonTipi reads them. With
        /// the defaults of 0, only a reservation whose table id or reservation id is 0 is ignored.
        /// </summary>
        public object MasaDoldur(int kirilimId, int? musteriRezId, System.DateTime rezTarihi, int? mevcutMasa = 0, int? mevcutrezId = 0)
        {
            _KirilimId = kirilimId;
            _MusteriRezId = musteriRezId;
            _RezTarihi = rezTarihi;
            _MevcutMasa = mevcutMasa;
            _MevcutRezId = mevcutrezId;
            // The result is an anonymous-type sequence typed as object. The Select runs lazily
            // over the list that is already loaded.
            var masalar = ParMasaRezervasyonTipi(MasaGetir(_KirilimId)).Select(x => new { x.Kodu, x.Adi, x.Id });
            return masalar;
        }
    }
}
