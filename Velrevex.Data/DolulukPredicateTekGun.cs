/*
 * Holds one DolulukTekGun record as a RamView item, in parallel with the multi-day predicate.
 * Identity and source matching here use the record's Id. GrafikVerisiHazirla splits each record
 * into sold, empty and short rows per date. esitle writes refreshed chart values onto an existing
 * row list in place. Assigning Doluluk moves the shared change handler from the old record to the
 * new one. TumBagkes releases it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations;


namespace Velrevex.Data {
    [Serializable]
    public class DolulukPredicateTekGun:RamView {
        #region Field
        private DolulukTekGun _Doluluk;
        #endregion Field

        #region esitle


        /// <summary>
        /// Both arguments must be DolulukPredicateTekGun instances. Items count as equal when their
        /// records share an Id. In that case a "Degisti" change notification is raised before true
        /// is returned.
        /// </summary>
        public override bool esitmi(object esk, object yen) {
            var eski = (DolulukPredicateTekGun)esk;
            var yeni = (DolulukPredicateTekGun)yen;
           
                if (eski.Doluluk.Id == yeni.Doluluk.Id) {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                    return false;
           
        }
        public DolulukPredicateTekGun() : base() { }

        #endregion esitle
        #region grafik
        public override object GrafikVeriHazirla(object Data) {
            return GrafikVerisiHazirla(Data);
        }
        public static object GrafikVerisiHazirla(object Data) {
            var Grafik = new BindingList<DolulukTekGunGrafik>();
            // A null Data casts to null, so the check that follows still returns the empty list.
            BindingList<DolulukPredicateTekGun> RamData = (BindingList<DolulukPredicateTekGun>)Data;
            if (Data == null) {
                return Grafik;
            }

            foreach (DolulukPredicateTekGun dpg in RamData) {
                // Each record yields Satilan = min(ready, full), Bos = ready minus full, and Short
                // = full minus ready. The last two are floored at 0. With 50 ready and 42 full,
                // the rows are 42, 8 and 0.
                Grafik.Add(new DolulukTekGunGrafik() { DoluTip = DoluTip.Satilan, Tarih = dpg.Doluluk.Tarih, Doluluk = Math.Min(dpg.Doluluk.OtelHazirOda, dpg.Doluluk.OtelDoluOda) });
                Grafik.Add(new DolulukTekGunGrafik() { DoluTip = DoluTip.Bos, Tarih = dpg.Doluluk.Tarih, Doluluk = Math.Max(dpg.Doluluk.OtelHazirOda - dpg.Doluluk.OtelDoluOda, 0) });
                Grafik.Add(new DolulukTekGunGrafik() { DoluTip = DoluTip.Short, Tarih = dpg.Doluluk.Tarih, Doluluk = Math.Max(dpg.Doluluk.OtelDoluOda - dpg.Doluluk.OtelHazirOda, 0) });

            }

            return Grafik;
        }
        #endregion grafik

        public DolulukPredicateTekGun(IControlRenvivel c) {
            cont = c;
        }

        /// <summary>
        /// Finds the old row with the same Tarih and DoluTip and assigns the new value only when it
        /// changed. This leaves unchanged rows without new change events. Unmatched rows are not
        /// added or removed.
        /// </summary>
        public override void esitle(object eski, object yeni) {

            var yeniGrafik = (BindingList<DolulukTekGunGrafik>)yeni;
            var eskiGrafik = (BindingList<DolulukTekGunGrafik>)eski;
            foreach (DolulukTekGunGrafik yenitek in yeniGrafik) {
               var eskitek= eskiGrafik.FirstOrDefault(e => e.Tarih == yenitek.Tarih && e.DoluTip == yenitek.DoluTip);
               if (eskitek != null) {
               	var deger = yenitek.Doluluk;
                if (eskitek.Doluluk != deger)
                   	eskitek.Doluluk = deger;
                   	
                   	
               }
            }
        }


        public override bool kaynakvarmi(object gid) {
            // Matches when the record's Id equals the night's OdaKonumId. gid must be a Geceleme
            // or null, since the direct cast throws for any other type.
            return Doluluk.Id == ((Geceleme)gid)?.OdaKonumId;
        }

        #region Property

        public DolulukTekGun Doluluk {
            get {
                return _Doluluk;
            }
            set {
                // Skips reassignment of the same record, so its subscription is not duplicated or
                // dropped.
                if (_Doluluk == value) return;

                ModelBagla(_Doluluk, false);
                _Doluluk = value;
                ModelBagla(_Doluluk, true);
            }
        }

        #endregion Property
        public void ModelBagla(INotifyPropertyChanged bm, Boolean bagla) {
            if (bagla) {
                if (bm != null) bm.PropertyChanged += Ortak_PropertyChanged;
            } else {
                if (bm != null) bm.PropertyChanged -= Ortak_PropertyChanged;
            }
        }
        protected override void Iddegistimi(string pn) {

        }

        /// <summary>
        /// Detaches the handler from the current record; the field still holds it afterwards.
        /// </summary>
        public override void TumBagkes() {
            ModelBagla(Doluluk, false);
                        
        }


    }
}
