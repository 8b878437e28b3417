/*
 * Looks up a reservation by voucher number and check-in date and turns its check-in-day stay
 * record into a response object. The data path runs from the reservation to that day's night
 * record, then to the guests linked to it, and for each guest to the customer, an optional extra
 * record and a nationality. A null return means the reservation, the night record or the guest
 * list was not found. The person array is sized from the night record's head counts. Slots that no
 * resolved guest filled get placeholder entries before the header fields are set from the
 * reservation's dates and status.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineCheckIn
{
    public static class RezSorgu
    {
        /// <summary>
        /// Returns null instead of a partial response whenever one of the lookup steps finds
        /// nothing.
        /// </summary>
        public static asyarezsorgu_asyarezsorgudonus Sorgula(string voucherNo, DateTime cinTarih)
        {

            asyarezsorgu_asyarezsorgudonus donen;
            Data.Model.Onburo.Geceleme _gecelemeler;
            
            donen = new asyarezsorgu_asyarezsorgudonus();


            // Takes the first reservation whose voucher and check-in DateTime both match exactly,
            // so the time component must match as well.
            var _rez = Interface.Data.ReadRam<Data.Model.Onburo.Rez>
            (x => x.Voucher == voucherNo && x.CinTarih == cinTarih).FirstOrDefault();
            if (_rez == null)
                return null;

            // Only the non-deleted night record dated on the check-in day is used, so the guests
            // and counts reflect the first night alone.
            _gecelemeler = Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(x => x.RezId == _rez.Id && x.Gun == cinTarih && x.Silinmis == false).FirstOrDefault();
            if (_gecelemeler == null)
                return null;

            var _oda = Interface.Data.ReadRam<Onburo.Oda>(_gecelemeler.OdaId);

            List<Onburo.GecelemeMusteri> _gecelemeMusteri;
            _gecelemeMusteri = Interface.Data.ReadRam<Onburo.GecelemeMusteri>(x => x.GecelemeId == _gecelemeler.Id && x.Silinmis == false);
            if (_gecelemeMusteri == null)
                return null;

            asyarezsorgu_asyarezsorgudonusocc[] kisiler;
            // The array size is the sum of the four counts, for example 2 adults plus 1 child
            // gives 3 slots.
            kisiler = new asyarezsorgu_asyarezsorgudonusocc[_gecelemeler.Pax + _gecelemeler.Chi + _gecelemeler.Beb + _gecelemeler.Fre];


            Data.Model.Ortak.Musteri _MusteriObject;
            // Slot i mirrors guest link i, so a guest whose customer record is missing leaves its
            // slot null for the placeholder pass below.
            for (int i = 0; i < _gecelemeMusteri.Count; i++)
            {

                _MusteriObject = Interface.Data.ReadRam<Data.Model.Ortak.Musteri>(_gecelemeMusteri[i].MusteriId);
                if (_MusteriObject == null)
                    continue;




                var _MusteriEk = Interface.Data.ReadRam<Data.Model.Ortak.MusteriKonaklamaEk>(_MusteriObject.Id);

                // With no birth date this is the default DateTime, which gives day 1, month 1 and
                // year 1.
                var dogumTarih = (_MusteriObject.DogumTarihi.HasValue) ? Convert.ToDateTime(_MusteriObject.DogumTarihi) : new DateTime();


                kisiler[i] = new asyarezsorgu_asyarezsorgudonusocc();
                // Gives "E" only for a male extra record; a female one or a missing record gives
                // "K".
                kisiler[i].asyarezsorgucinsiyet = (_MusteriEk != null) ? ((_MusteriEk.Cinsiyet == Interface.Cinsiyet.Erkek) ? "E" : "K") : "K";
                kisiler[i].asyarezsorgudtar = new asyarezsorgu_asyarezsorgudtar()
                {
                    asyarezsorguday = dogumTarih.Month,
                    asyarezsorgudgun = dogumTarih.Day,
                    asyarezsorgudyil = dogumTarih.Year
                };
                // Result is set only when at least one guest resolves to a customer record.
                donen.result = "Ok";
                kisiler[i].asyarezsorguemail = "";
                kisiler[i].asyarezsorgutel = "";
                kisiler[i].asyarezsorgurezadi = _MusteriObject.Ad;
                kisiler[i].asyarezsorgurezsoyadi = _MusteriObject.Soyadi;
                // Without an extra record the lookup searches for Id 0, and a missing nationality
                // yields a null code.
                kisiler[i].asyarezsorguuyruk = Interface.Data.ReadRam<Onburo.Uyruk>(x => x.Id == ((_MusteriEk != null) ? _MusteriEk.UyrukId : 0)).FirstOrDefault()?.IsoKodu;
                kisiler[i].asyarezsorguyanrezanah = new asyarezsorgu_asyarezsorguyanrezanah()
                {
                    asyarezsorguyanrezrezno = _rez.No.ToString(),
                    asyarezsorguyanrezsira = _gecelemeMusteri[i].ColumnOrder.ToString()
                };

            }



            // This pass fills every slot still null, for example with 3 slots and 2 resolved
            // guests the third gets sequence "3" and a fixed placeholder birth date.
            for (int i = 0; i < kisiler.Count(); i++)
            {
                if (kisiler[i] == null)
                {
                    kisiler[i] = new asyarezsorgu_asyarezsorgudonusocc();

                    kisiler[i].asyarezsorguyanrezanah = new asyarezsorgu_asyarezsorguyanrezanah()
                    {
                        asyarezsorguyanrezrezno = _rez.Id.ToString(),
                        asyarezsorguyanrezsira = (i + 1).ToString()
                    };
                    kisiler[i].asyarezsorgudtar = new asyarezsorgu_asyarezsorgudtar()
                    {
                        asyarezsorguday = 5,
                        asyarezsorgudgun = 19,
                        asyarezsorgudyil = 1919
                    };

                }


            }

            donen.asyarezsorgudonusvipdurumu = "N";
            // Reports "E" when the guest is in house or has checked out, otherwise "H".
            donen.asyarezsorgucindurumu = (_rez.Status == Interface.TipRezStatus.InHouse || _rez.Status == Interface.TipRezStatus.CheckedOut) ? "E" : "H";
            donen.asyarezsorgudonusrezno = _rez.Id.ToString();
            donen.asyarezsorguodano = "";
            donen.asyarezsorgudonuscikissaati = "";
            donen.asyarezsorgudonusciktar = new asyarezsorgu_asyarezsorgudonusciktar()
            {
                asyarezsorgudonuscikay = _rez.CoutTarih.Month,
                asyarezsorgudonuscikgun = _rez.CoutTarih.Day,
                asyarezsorgudonuscikyil = _rez.CoutTarih.Year

            };
            donen.asyarezsorgudonusgirtar = new asyarezsorgu_asyarezsorgudonusgirtar()
            {
                asyarezsorgudonusgiray = _rez.CinTarih.Month,
                asyarezsorgudonusgirgun = _rez.CinTarih.Day,
                asyarezsorgudonusgiryil = _rez.CinTarih.Year
            };
            // The counts come from the check-in-day night record, so they match the array length
            // computed above.
            donen.asyarezsorgudonuskisiler = new asyarezsorgu_asyarezsorgudonuskisiler()
            {
                asyarezsorgubebek = _gecelemeler.Beb,
                asyarezsorgubuyuk = _gecelemeler.Pax,
                asyarezsorgufree = _gecelemeler.Fre,
                asyarezsorgukucuk = _gecelemeler.Chi
            };
            donen.asyarezsorgudonusocc = kisiler;
            return donen;
        }
    }
}
