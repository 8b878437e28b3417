/*
 * Wraps one Doluluk record as a RamView item and turns a list of such items into chart rows.
 * GrafikVerisiHazirla splits each record into three rows keyed by date and DoluTip. esitle copies
 * values from a freshly built row list onto an existing one. The Doluluk setter and TumBagkes keep
 * this item's handler subscribed to exactly the record it currently holds.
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
    public class DolulukPredicate:RamView {
        #region Field
        private Doluluk _Doluluk;
        #endregion Field

        #region grafik
        public override object GrafikVeriHazirla(object Data) {
            return GrafikVerisiHazirla(Data);
        }

        /// <summary>
        /// Returns an empty list for null input. Otherwise it adds three rows per item, in the
        /// order Satilan, Bos, Short.
        /// </summary>
        public static object GrafikVerisiHazirla(object Data) {

            var Grafik = new BindingList<DolulukGrafik>();
            if (Data == null) {
                return Grafik;
            }
            BindingList<DolulukPredicate> RamData = (BindingList<DolulukPredicate>)Data;

            foreach (DolulukPredicate dpg in RamData) {
                // Sold rooms are capped at ready rooms. With 80 ready and 95 full, the rows are
                // Satilan 80, Bos 0 and Short 15.
                Grafik.Add(new DolulukGrafik() { DoluTip = DoluTip.Satilan, Tarih = dpg.Doluluk.Tarih, Doluluk = Math.Min(dpg.Doluluk.OtelHazirOda, dpg.Doluluk.OtelDoluOda) });
                // Empty rooms are the ready rooms left over. This is 0 whenever full rooms reach
                // or pass ready rooms.
                Grafik.Add(new DolulukGrafik() { DoluTip = DoluTip.Bos, Tarih = dpg.Doluluk.Tarih, Doluluk = Math.Max(dpg.Doluluk.OtelHazirOda - dpg.Doluluk.OtelDoluOda, 0) });
                // Short counts full rooms above ready rooms, so at most one of Bos and Short is
                // non-zero.
                Grafik.Add(new DolulukGrafik() { DoluTip = DoluTip.Short, Tarih = dpg.Doluluk.Tarih, Doluluk = Math.Max(dpg.Doluluk.OtelDoluOda - dpg.Doluluk.OtelHazirOda, 0) });

            }

            return Grafik;
        }
        #endregion grafik

        public DolulukPredicate() : base() { }

        public DolulukPredicate(IControlRenvivel c) {
            cont = c;
        }

        /// <summary>
        /// Rows are matched on Tarih plus DoluTip. Only matched rows are written, and only when the
        /// value differs. Rows with no match on either side are left as they are.
        /// </summary>
        public override void esitle(object eski, object yeni) {

            var yeniGrafik = (BindingList<DolulukGrafik>)yeni;
            var eskiGrafik = (BindingList<DolulukGrafik>)eski;
            foreach (DolulukGrafik yenitek in yeniGrafik) {
               var eskitek= eskiGrafik.FirstOrDefault(e => e.Tarih == yenitek.Tarih && e.DoluTip == yenitek.DoluTip);
               if (eskitek != null) {
               	var deger = yenitek.Doluluk;
                if (eskitek.Doluluk != deger)
                   	eskitek.Doluluk = deger;
                   	
                   	
               }
            }
        }


        /// <summary>
        /// If gid is not a Geceleme, the as-cast gives null for the compared day.
        /// </summary>
        public override bool kaynakvarmi(object gid) {
            return Doluluk.Tarih == (gid as Geceleme)?.Gun;
        }

        #region Property

        public Doluluk Doluluk {
            get {
                return _Doluluk;
            }
            set {
                // Returning on the same reference keeps the handler from being subscribed twice to
                // one record.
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
        /// Unsubscribes from the current record but keeps the reference in the field.
        /// </summary>
        public override void TumBagkes() {
            ModelBagla(Doluluk, false);
                        
        }


    }
}
