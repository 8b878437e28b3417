/*
 * Defines wrapper types, each nested in RenvivelSqller and derived from RamView, that pair a main
 * model object with any related objects. A caller holds one wrapper as the current selection and
 * passes it, together with a newly loaded wrapper, to esitmi. When the two main models share an
 * Id, esitmi copies any related references from the new wrapper onto the held one and raises a
 * "Degisti" change notification on the instance that runs the method. kaynakvarmi reports whether
 * a given model object is the one this wrapper refers to: it checks the argument's runtime type
 * name and compares Ids. The property setters only store references and raise no notifications of
 * their own.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data {
    public static partial class RenvivelSqller {

        public partial class UpgradeOdaFiyatPredicate : RamView {

            /// <summary>
            /// Both switch branches do the same cast and Id comparison, so the case label adds no
            /// separate path. The method returns true only when the argument's Id equals this
            /// instance's UpgradeOdaFiyat.Id.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(UpgradeOdaFiyat):
                    return UpgradeOdaFiyat.Id == ((UpgradeOdaFiyat)gid)?.Id;
                    default:
                        return UpgradeOdaFiyat.Id == ((UpgradeOdaFiyat)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }
        }

        public class ServisViewPredicate : RamView {

            /// <summary>
            /// Stores the controller in the inherited cont field. The parameterless constructor
            /// leaves cont as the base type sets it.
            /// </summary>
            public ServisViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

            public ServisViewPredicate() {

            }

            /// <summary>
            /// This is the main model. esitmi and kaynakvarmi both read its Id, so it must be set
            /// before either method is called.
            /// </summary>
            private Servisler _Servisler;
            public Servisler Servisler
            {
                get { return _Servisler; }
                // The value is assigned only when != reports a difference, and no change
                // notification follows. Only esitmi raises Degisti.
                set { if (_Servisler != value) _Servisler = value; }
            }

            /// <summary>
            /// This is the related value. esitmi replaces it with the incoming wrapper's Rapor
            /// whenever the Servisler Ids match.
            /// </summary>
            private Rapor _Rapor;
            public Rapor Rapor {
                get { return _Rapor; }
                set { if (_Rapor != value) _Rapor = value; }
            }

            /// <summary>
            /// esk is the wrapper already held and yen is the newly loaded one. Both must be
            /// ServisViewPredicate instances with Servisler set. Example: held Id 5 and new Id 5
            /// return true, the held wrapper takes the new Rapor reference, and Degisti is raised.
            /// Ids 5 and 6 return false and change nothing.
            /// </summary>
            public override bool esitmi(object esk, object yen) {
                var secili = (ServisViewPredicate)esk;
                var yeni = (ServisViewPredicate)yen;
                if (secili.Servisler.Id == yeni.Servisler.Id) {
                    secili.Rapor = yeni.Rapor;
                    // The notification is raised on the instance running esitmi, not explicitly on
                    // secili. Listeners on that instance therefore learn that a merge happened.
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void esitle(object eski, object yeni) {

            }

            /// <summary>
            /// Each branch casts the argument to Servisler and compares its Id with this wrapper's
            /// Servisler.Id. Example: a Servisler with Id 12 matches a wrapper whose Servisler.Id
            /// is 12.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Servisler):
                    return Servisler.Id == ((Servisler)gid)?.Id;
                    default:
                        return Servisler.Id == ((Servisler)gid)?.Id ;
                }
            }

            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Wraps a single Carpan and has no related value to carry. On a match, esitmi therefore
        /// swaps in the incoming Carpan object itself.
        /// </summary>
        public class CarpanViewPredicate : RamView {

            public CarpanViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

            public CarpanViewPredicate() {
            }

            private Carpan _Carpan;
            public Carpan Carpan
            {
                get { return _Carpan; }
                set { if (_Carpan != value) _Carpan = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (CarpanViewPredicate)esk;
                var yeni = (CarpanViewPredicate)yen;
                if (secili.Carpan.Id == yeni.Carpan.Id) {
                    // The held reference is replaced even though the Ids are equal. Any other data
                    // the new Carpan object holds then becomes visible through the selected
                    // wrapper.
                    secili.Carpan = yeni.Carpan;
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void esitle(object eski, object yeni) {
            }

            /// <summary>
            /// This wrapper type supplies no chart data, so callers always receive null.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both branches make the same comparison, between this wrapper's Carpan.Id and the
            /// argument's Id.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Carpan):
                    return Carpan.Id == ((Carpan)gid)?.Id;
                    default:
                        return Carpan.Id == ((Carpan)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }
        }

        public class YasKodViewPredicate : RamView {

            public YasKodViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

            public YasKodViewPredicate() {
            }

            /// <summary>
            /// YasKod is the key used for matching. FiyatKonum, below, is the value that esitmi
            /// refreshes.
            /// </summary>
            private YasKod _YasKod;
            public YasKod YasKod
            {
                get { return _YasKod; }
                set { if (_YasKod != value) _YasKod = value; }
            }

            private FiyatKonum _FiyatKonum;
            public FiyatKonum FiyatKonum {
                get { return _FiyatKonum; }
                set { if (_FiyatKonum != value) _FiyatKonum = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (YasKodViewPredicate)esk;
                var yeni = (YasKodViewPredicate)yen;
                // Example: if both wrappers hold a YasKod with Id 2, the held wrapper takes the
                // new FiyatKonum reference and true is returned. If the new wrapper holds Id 4,
                // the held FiyatKonum is kept and the result is false.
                if (secili.YasKod.Id == yeni.YasKod.Id) {
                    secili.FiyatKonum = yeni.FiyatKonum;
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void esitle(object eski, object yeni) {
            }

            /// <summary>
            /// Every branch casts the argument to YasKod and compares its Id with this wrapper's
            /// YasKod.Id.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Servisler):
                    return YasKod.Id == ((YasKod)gid)?.Id;
                    default:
                        return YasKod.Id == ((YasKod)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }

        }

        /// <summary>
        /// Pairs a Kullanici with a Musteri. Unlike the single-key wrappers, its kaynakvarmi can
        /// match on either object.
        /// </summary>
        public class KullaniciViewPredicate : RamView {

            public KullaniciViewPredicate() {
            }

            public KullaniciViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

            private Kullanici _Kullanici;
            public Kullanici Kullanici
            {
                get { return _Kullanici; }
                set { if (_Kullanici != value) _Kullanici = value; }
            }

            private Musteri _Musteri;
            public Musteri Musteri
            {
                get { return _Musteri; }
                set { if (_Musteri != value) _Musteri = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (KullaniciViewPredicate)esk;
                var yeni = (KullaniciViewPredicate)yen;
                // Matching uses only Kullanici. Musteri is then overwritten from the new wrapper,
                // so the held wrapper follows whatever customer the fresh load carries.
                if (secili.Kullanici.Id == yeni.Kullanici.Id) {
                    secili.Musteri = yeni.Musteri;
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void esitle(object eski, object yeni) {

            }

            public override object GrafikVeriHazirla(object Data) {
                return null;
            }

            /// <summary>
            /// The argument's type name decides which field is compared. A Musteri is checked
            /// against this wrapper's Musteri, and a Kullanici, or any other type, against
            /// Kullanici. Example: with Kullanici.Id 3 and Musteri.Id 9, a Musteri with Id 9 gives
            /// true while a Kullanici with Id 9 gives false.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Musteri):
                    return Musteri.Id == ((Musteri)gid)?.Id;
                    case nameof(Kullanici):
                    return Kullanici.Id == ((Kullanici)gid)?.Id;
                    default:
                        return Kullanici.Id == ((Kullanici)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Keyed by Pansiyon, with a Breakdown carried alongside. esitmi refreshes the Breakdown
        /// when the Pansiyon Ids match.
        /// </summary>
        public class PansiyonViewPredicate : RamView {

            public PansiyonViewPredicate() {
            }

            public PansiyonViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

            private Pansiyon _Pansiyon;
            public Pansiyon Pansiyon
            {
                get { return _Pansiyon; }
                set { if (_Pansiyon != value) _Pansiyon = value; }
            }

            private Breakdown _Breakdown;
            public Breakdown Breakdown
            {
                get { return _Breakdown; }
                set { if (_Breakdown != value) _Breakdown = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (PansiyonViewPredicate)esk;
                var yeni = (PansiyonViewPredicate)yen;
                // Both wrappers must hold a Pansiyon, because its Id is read without a null check.
                if (secili.Pansiyon.Id == yeni.Pansiyon.Id) {
                    secili.Breakdown = yeni.Breakdown;
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void esitle(object eski, object yeni) {
            }

            /// <summary>
            /// This wrapper type supplies no chart data, so null is returned.
            /// </summary>
            public override object GrafikVeriHazirla(object Data) {
                return null;
            }

            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Pansiyon):
                    return Pansiyon.Id == ((Pansiyon)gid)?.Id;
                    default:
                        return Pansiyon.Id == ((Pansiyon)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }
        }

       
        /// <summary>
        /// Keyed by KolBandiSeri alone. The extra Tipi text takes no part in matching or merging.
        /// </summary>
        public class KolBandiSeriViewPredicate : RamView {

            public KolBandiSeriViewPredicate() {
            }

            public KolBandiSeriViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

           /// <summary>
           /// A plain auto-property. Neither esitmi nor kaynakvarmi reads it.
           /// </summary>
           public string Tipi { get; set; }

            private KolBandiSeri _KolBandiSeri;
            public KolBandiSeri KolBandiSeri
            {
                get { return _KolBandiSeri; }
                set { if (_KolBandiSeri != value) _KolBandiSeri = value; }
            }

            /// <summary>
            /// Nothing is copied from the new wrapper. A matching Id only raises Degisti and
            /// returns true, so secili keeps its own Tipi and KolBandiSeri reference.
            /// </summary>
            public override bool esitmi(object esk, object yen) {
                var secili = (KolBandiSeriViewPredicate)esk;
                var yeni = (KolBandiSeriViewPredicate)yen;
                if (secili.KolBandiSeri.Id == yeni.KolBandiSeri.Id) {
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(KolBandiSeri):
                    return KolBandiSeri.Id == ((KolBandiSeri)gid)?.Id;
                    default:
                        return KolBandiSeri.Id == ((KolBandiSeri)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Wraps only a Pazar. Matching and merging rest entirely on Pazar.Id.
        /// </summary>
        public class PazarViewPredicate : RamView {

            public PazarViewPredicate() {
            }

            public PazarViewPredicate(IControlRenvivel c) {
                this.cont = c;
            }

            private Pazar _Pazar;
            public Pazar Pazar
            {
                get { return _Pazar; }
                set { if (_Pazar != value) _Pazar = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (PazarViewPredicate)esk;
                var yeni = (PazarViewPredicate)yen;
                // An equal Id raises Degisti and returns true, but no field on secili changes.
                if (secili.Pazar.Id == yeni.Pazar.Id) {
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            /// <summary>
            /// Both branches compare this wrapper's Pazar.Id with the Id of the argument after it
            /// is cast to Pazar.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Pazar):
                    return Pazar.Id == ((Pazar)gid)?.Id;
                    default:
                        return Pazar.Id == ((Pazar)gid)?.Id;
                }
            }
            public override void TumBagkes() {
            }

        }

        /// <summary>
        /// Keyed by Ulke, with Uyruk and Acenta carried alongside. esitmi refreshes both related
        /// values in one step.
        /// </summary>
        public class UlkeViewPredicate : RamView {
            public UlkeViewPredicate() {
            }

            public UlkeViewPredicate(IControlRenvivel  controlRenvivel) {
                cont=controlRenvivel;
            }

            private Ulke _Ulke;
            public Ulke Ulke
            {
                get { return _Ulke; }
                set { if (_Ulke != value) _Ulke = value; }
            }

            private Uyruk _Uyruk;
            public Uyruk Uyruk
            {
                get { return _Uyruk; }
                set { if (_Uyruk != value) _Uyruk = value; }
            }

            private Acenta _Acenta;
            public Acenta Acenta
            {
                get { return _Acenta; }
                set { if (_Acenta != value) _Acenta = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (UlkeViewPredicate)esk;
                var yeni = (UlkeViewPredicate)yen;
                // Example: with held and new Ulke.Id both 1, the held wrapper takes the new Uyruk
                // and Acenta references before Degisti is raised. Different Ids leave both
                // references unchanged and return false.
                if (secili.Ulke.Id == yeni.Ulke.Id) {
                    secili.Uyruk = yeni.Uyruk;
                    secili.Acenta = yeni.Acenta;
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void TumBagkes() {
            }

            /// <summary>
            /// An Acenta argument is compared with this wrapper's Acenta. An Ulke, or any other
            /// type name, is compared with Ulke.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(Ulke):
                        return Ulke.Id == ((Ulke)gid)?.Id;
                    case nameof(Acenta):
                        return Acenta.Id == ((Acenta)gid)?.Id;
                    default:
                        return Ulke.Id == ((Ulke)gid)?.Id;
                }
            }
        }

        public class KategoriViewPredicate : RamView {
            public KategoriViewPredicate() {
            }

            public KategoriViewPredicate(IControlRenvivel controlRenvivel) {
                cont = controlRenvivel;
            }

            private Kategori _kategori;
            public Kategori Kategori
            {
                get { return _kategori; }
                set { if (_kategori != value) _kategori = value; }
            }

            /// <summary>
            /// Only the Id match matters here, and no field moves from yen to secili.
            /// </summary>
            public override bool esitmi(object esk, object yen) {
                var secili = (KategoriViewPredicate)esk;
                var yeni = (KategoriViewPredicate)yen;
                if (secili.Kategori.Id == yeni.Kategori.Id) {
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void TumBagkes() {
            }

            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    // Both branches compare the same Kategori Id, so the type-name check does not
                    // change the result.
                    case nameof(Kategori):
                        return Kategori.Id == ((Kategori)gid)?.Id;
                    default:
                        return Kategori.Id == ((Kategori)gid)?.Id;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as UlkeViewPredicate with the roles swapped. It is keyed by
        /// Uyruk and carries the Ulke as its related value.
        /// </summary>
        public class UyrukViewPredicate : RamView {
            public UyrukViewPredicate() {
            }

            public UyrukViewPredicate(IControlRenvivel controlRenvivel) {
                cont = controlRenvivel;
            }

            private Uyruk _Uyruk;
            public Uyruk Uyruk
            {
                get { return _Uyruk; }
                set { if (_Uyruk != value) _Uyruk = value; }
            }

            private Ulke _Ulke;
            public Ulke Ulke
            {
                get { return _Ulke; }
                set { if (_Ulke != value) _Ulke = value; }
            }

            public override bool esitmi(object esk, object yen) {
                var secili = (UyrukViewPredicate)esk;
                var yeni = (UyrukViewPredicate)yen;
                // Example: held and new Uyruk.Id both 8 copy the new Ulke reference onto secili
                // and return true. Ids 8 and 9 return false.
                if (secili.Uyruk.Id == yeni.Uyruk.Id) {
                    secili.Ulke = yeni.Ulke;
                    OnPropertyChanged("Degisti");
                    return true;
                } else return false;
            }

            public override void esitle(object eski, object yeni) {
            }

            /// <summary>
            /// This wrapper type supplies no chart data, so callers receive null.
            /// </summary>
            public override object GrafikVeriHazirla(object Data) {
                return null;
            }

            /// <summary>
            /// Both branches cast the argument to Uyruk and compare its Id with this wrapper's
            /// Uyruk.Id.
            /// </summary>
            public override bool kaynakvarmi(object gid) {
                switch (gid.GetType().Name) {
                    case nameof(Uyruk):
                    return Uyruk.Id == ((Uyruk)gid)?.Id;
                    default:
                        return Uyruk.Id == ((Uyruk)gid)?.Id;
                }
            }

            public override void TumBagkes() {
            }
        }

        public partial class DepKodViewPredicate : RamView {

            /// <summary>
            /// Depkod, Kdv and DepkodGrup follow the same storage rule as the other wrappers. The
            /// setter skips the assignment when != finds the values equal, and no notification is
            /// raised.
            /// </summary>
            private Depkod _Depkod;
            public Depkod Depkod
            {
                get { return _Depkod; }
                set { if (_Depkod != value) _Depkod = value; }
            }

            private Kdv _Kdv;
            public Kdv Kdv
            {
                get { return _Kdv; }
                set { if (_Kdv != value) _Kdv = value; }
            }

            private DepkodGrup _DepkodGrup;
            public DepkodGrup DepkodGrup
            {
                get { return _DepkodGrup; }
                set { if (_DepkodGrup != value) _DepkodGrup = value; }
            }
        }
    }
}
