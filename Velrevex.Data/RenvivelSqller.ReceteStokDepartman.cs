using Npgsql;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Extensions;
using Newtonsoft.Json;
using System.Net.WebSockets;

namespace Velrevex.Data
{
    using Velrevex.Data.Model;
    using Model.Crm;
    using Model.Stok;
    using Model.Ortak;


    public static partial class RenvivelSqller
    {
        public partial class SayimHrkAnaPredicate : RamView
        {
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(object gid)
            {
                // The switch uses the simple runtime type name of gid, not the namespace-qualified
                // one, so a case label must equal the class name exactly. A null property gives
                // false instead of a comparison.
                switch (gid.GetType().Name)
                {
                    // Matches by Id rather than by reference, so a separately loaded SayimHrkAna
                    // with the same Id still counts as present.
                    case "SayimHrkAna": return SayimHrkAna == null ? false : SayimHrkAna.Id == ((SayimHrkAna)gid)?.Id;

                    // Every type name without its own case is compared against StokhrkAna.
                    default: return StokhrkAna == null ? false : StokhrkAna.Id == ((StokhrkAna)gid)?.Id;

                }

            }

            /// <summary>
            /// Empty, so calling it has no effect on this predicate.
            /// </summary>
            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Holds a Recete and an Urun for one row. The setters only store the value and raise no
        /// change notification, unlike the OperasyonPredicate setters below, which also move
        /// PropertyChanged subscriptions.
        /// </summary>
        public class RecetePredicate : RamView
        {
            
			private Recete _Recete;
            
			private Urun _Urun;
            
            public RecetePredicate() { }

            /// <summary>
            /// Stores the supplied control in the inherited cont member; the parameterless
            /// constructor leaves cont as the base type sets it.
            /// </summary>
            public RecetePredicate(Interface.IControlRenvivel c) { cont = c; }

			public Recete Recete
            {
                get{ return _Recete; }
                set
                {
                    // Returns early when the same value is assigned again. Either way nothing else
                    // runs, so listeners get no notification from this setter.
                    if (_Recete == value) return;
                    _Recete = value;
                }
            }
			
			public Urun Urun
            {
                get{ return _Urun; }
                set
                {
                    if (_Urun == value) return;
                    _Urun = value;
                }
            }
			

            /// <summary>
            /// Empty for this type, so calling it changes neither argument.
            /// </summary>
            public override void esitle(object eski, object yeni)
            {
            }

            /// <summary>
            /// Returns null whatever Data holds.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    // Only Recete is checked. If the property holds a Recete with Id 4, passing a
                    // Recete with Id 4 gives true and one with Id 5 gives false; an unset property
                    // gives false whatever is passed.
                    default: return Recete == null ? false : Recete.Id == ((Recete)gid)?.Id;
					
                }
				
            }
            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Unlike the other predicates here, it has no parameterless constructor, so every instance
        /// must be built with a control.
        /// </summary>
        public class StokhrkFaturaPredicate : RamView
        {
            
			private StokhrkAna _StokhrkAna;
            
			private Hesap _Hesap;
            
			private FisTip _FisTip;
            
            public StokhrkFaturaPredicate(Interface.IControlRenvivel c) { cont = c; }

			public StokhrkAna StokhrkAna
            {
                get{ return _StokhrkAna; }
                set
                {
                    if (_StokhrkAna == value) return;
                    _StokhrkAna = value;
                }
            }
			
			public Hesap Hesap
            {
                get{ return _Hesap; }
                set
                {
                    if (_Hesap == value) return;
                    _Hesap = value;
                }
            }
			
			public FisTip FisTip
            {
                get{ return _FisTip; }
                set
                {
                    if (_FisTip == value) return;
                    _FisTip = value;
                }
            }
			

            public override void esitle(object eski, object yeni)
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(object gid)
            {
                // The StokhrkAna case and the default make the same comparison against StokhrkAna;
                // Hesap and FisTip are never consulted.
                switch (gid.GetType().Name)
                {	case "StokhrkAna":
                    return StokhrkAna == null ? false : StokhrkAna.Id == ((StokhrkAna)gid)?.Id;
					
					
                    default: return StokhrkAna == null ? false : StokhrkAna.Id == ((StokhrkAna)gid)?.Id;
					
                }
				
            }
            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Carries DepDevir, DepartmanAna and Referans with plain setters, but kaynakvarmi decides
        /// presence from DepDevir alone.
        /// </summary>
        public class DepDevirPredicate : RamView
        {
            
			private DepDevir _DepDevir;
            
			private DepartmanAna _DepartmanAna;
            
			private Referans _Referans;
            
            public DepDevirPredicate() { }

            public DepDevirPredicate(Interface.IControlRenvivel c) { cont = c; }

			public DepDevir DepDevir
            {
                get{ return _DepDevir; }
                set
                {
                    if (_DepDevir == value) return;
                    _DepDevir = value;
                }
            }
			
			public DepartmanAna DepartmanAna
            {
                get{ return _DepartmanAna; }
                set
                {
                    if (_DepartmanAna == value) return;
                    _DepartmanAna = value;
                }
            }
			
			public Referans Referans
            {
                get{ return _Referans; }
                set
                {
                    if (_Referans == value) return;
                    _Referans = value;
                }
            }
			

            public override void esitle(object eski, object yeni)
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    // With DepDevir unset the result is false, whatever gid is.
                    default: return DepDevir == null ? false : DepDevir.Id == ((DepDevir)gid)?.Id;
					
                }
				
            }
            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Holds DepartmanAna and DepDevir with plain setters; kaynakvarmi looks only at
        /// DepartmanAna.
        /// </summary>
        public class DepartmanAnaPredicate : RamView
        {
            
			private DepartmanAna _DepartmanAna;
            
			private DepDevir _DepDevir;
            
            public DepartmanAnaPredicate() { }

            public DepartmanAnaPredicate(Interface.IControlRenvivel c) { cont = c; }

			public DepartmanAna DepartmanAna
            {
                get{ return _DepartmanAna; }
                set
                {
                    if (_DepartmanAna == value) return;
                    _DepartmanAna = value;
                }
            }
			
			public DepDevir DepDevir
            {
                get{ return _DepDevir; }
                set
                {
                    if (_DepDevir == value) return;
                    _DepDevir = value;
                }
            }
			

            public override void esitle(object eski, object yeni)
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    default: return DepartmanAna == null ? false : DepartmanAna.Id == ((DepartmanAna)gid)?.Id;
					
                }
				
            }
            public override void TumBagkes() {
            }
        }

        /// <summary>
        /// Keeps an UrunKdvHesap together with two Hesap references, GirisHesap and IadeHesap, and
        /// a Kdv. Presence is decided from UrunKdvHesap alone, so a Hesap or Kdv Id is not
        /// compared.
        /// </summary>
        public class UrunKdvHesapPredicate : RamView
        {
            
			private UrunKdvHesap _UrunKdvHesap;
            
			private Hesap _GirisHesap;
            
			private Hesap _IadeHesap;
            
			private Kdv _Kdv;
            
            public UrunKdvHesapPredicate() { }

            public UrunKdvHesapPredicate(Interface.IControlRenvivel c) { cont = c; }

			public UrunKdvHesap UrunKdvHesap
            {
                get{ return _UrunKdvHesap; }
                set
                {
                    if (_UrunKdvHesap == value) return;
                    _UrunKdvHesap = value;
                }
            }
			
			public Hesap GirisHesap
            {
                get{ return _GirisHesap; }
                set
                {
                    if (_GirisHesap == value) return;
                    _GirisHesap = value;
                }
            }
			
			public Hesap IadeHesap
            {
                get{ return _IadeHesap; }
                set
                {
                    if (_IadeHesap == value) return;
                    _IadeHesap = value;
                }
            }
			
			public Kdv Kdv
            {
                get{ return _Kdv; }
                set
                {
                    if (_Kdv == value) return;
                    _Kdv = value;
                }
            }
			

            public override void esitle(object eski, object yeni)
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    default: return UrunKdvHesap == null ? false : UrunKdvHesap.Id == ((UrunKdvHesap)gid)?.Id;
					
                }
				
            }
            public override void TumBagkes() {
            }
        }

        public partial class OperasyonPredicate : RamView
        {
            /// <summary>
            /// Backing field for BolumYer. It is assigned through the property so that its
            /// PropertyChanged subscription follows the value.
            /// </summary>
            private BolumYer _BolumYer;
            /// <summary>
            /// Treats two predicates as the same row when their Operasyon Ids match, and then
            /// copies the new values into the old instance instead of replacing it. The copies go
            /// through the property setters, so eski drops its handlers on its previous models and
            /// subscribes to the ones taken from yeni. Operasyon and R are not copied. When the Ids
            /// differ it returns false and changes nothing.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eski = (OperasyonPredicate)esk;
                var yeni = (OperasyonPredicate)yen;
                if (eski.Operasyon.Id == yeni.Operasyon.Id)
                {
                    eski.BolumYer = yeni.BolumYer;
                    eski.Departman = yeni.Departman;
                    eski.IstipiTum = yeni.IstipiTum;
                    eski.OperasyonEk = yeni.OperasyonEk;
                    eski.OperasyonEk2 = yeni.OperasyonEk2;
                    eski.OperasyonTarih = yeni.OperasyonTarih;

                    // Raised once on the instance esitmi runs on, after all six copies, so
                    // listeners see the finished state rather than a half-copied one.
                    OnPropertyChanged("Degisti");

                    return true;
                }

                return false;
            }
            private IstipiTum _IstipiTum;
            private Operasyon _Operasyon;
            private OperasyonEk _OperasyonEk;
            private OperasyonEk2 _OperasyonEk2;
            private OperasyonTarih _OperasyonTarih;
            private Departman _Departman;
            
            public OperasyonPredicate() { }

            public OperasyonPredicate(Interface.IControlRenvivel c) { cont = c; }

            /// <summary>
            /// Each case compares the property of the same type with gid by Id. Any other type name
            /// goes to the Operasyon comparison.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "Operasyon": return Operasyon == null ? false : Operasyon.Id == ((Operasyon)gid)?.Id;
                    case "OperasyonEk": return OperasyonEk == null ? false : OperasyonEk.Id == ((OperasyonEk)gid)?.Id;
                    case "OperasyonEk2": return OperasyonEk2 == null ? false : OperasyonEk2.Id == ((OperasyonEk2)gid)?.Id;
                    case "OperasyonTarih": return OperasyonTarih == null ? false : OperasyonTarih.Id == ((OperasyonTarih)gid)?.Id;
                    default: return Operasyon == null ? false : Operasyon.Id == ((Operasyon)gid)?.Id;
                }
            }

            /// <summary>
            /// Empty here; copying values between two predicates happens in esitmi.
            /// </summary>
            public override void esitle(object eski, object yeni)
            {
            }


            /// <summary>
            /// Recomputed on every read with two ReadRam queries and nothing cached. A caller using
            /// it in a loop should read it once into a local. It returns an empty array when
            /// nothing matches.
            /// </summary>
            public string[] IzinliBolumIdleri
            {
                get
                {
                    // First step: the group ids from the non-deleted ATkpDepKlnc rows whose
                    // KullaniciId equals the one in Interface.OnburoParams.
                    var izinliGruplar = Interface.Data.ReadRam<ATkpDepKlnc>(x => x.Silinmis == false && x.KullaniciId == Interface.OnburoParams.KullaniciId).Select(x => x.ATkpGrupIzinId).ToArray();
                    // Second step: non-deleted ArizaTakipIzin rows with TabloIdsi 2 that are
                    // granted either to one of those groups (KullaniciId null) or to the user
                    // directly (ATkpGrupIzinId null). A row with both columns set matches neither
                    // branch. Example: for a user in groups 5 and 7, rows (group 5, SatirIdsi 10),
                    // (user, SatirIdsi 12) and (group 9, SatirIdsi 14) give ["10","12"]. No
                    // Distinct is applied, so an id granted both ways appears twice.
                    var izinliBolumler = Interface.Data.ReadRam<ArizaTakipIzin>(x => x.Silinmis == false && ((x.TabloIdsi == 2 && x.KullaniciId == null && izinliGruplar.Contains(x.ATkpGrupIzinId)) || (x.TabloIdsi == 2 && x.ATkpGrupIzinId == null && x.KullaniciId == Interface.OnburoParams.KullaniciId))).Select(x => x.SatirIdsi.ToString()).ToArray();
                    return izinliBolumler;
                }
            }

            /// <summary>
            /// Same two-step lookup as IzinliBolumIdleri, except that it filters on TabloIdsi 1.
            /// </summary>
            public string[] IzinliBildirenDepIdleri
            {
                get
                {
                    var izinliGruplar = Interface.Data.ReadRam<ATkpDepKlnc>(x => x.Silinmis == false && x.KullaniciId == Interface.OnburoParams.KullaniciId).Select(x => x.ATkpGrupIzinId).ToArray();
                    var izinliBolumler = Interface.Data.ReadRam<ArizaTakipIzin>(x => x.Silinmis == false && ((x.TabloIdsi == 1 && x.KullaniciId == null && izinliGruplar.Contains(x.ATkpGrupIzinId)) || (x.TabloIdsi == 1 && x.ATkpGrupIzinId == null && x.KullaniciId == Interface.OnburoParams.KullaniciId))).Select(x => x.SatirIdsi.ToString()).ToArray();
                    return izinliBolumler;
                }
            }
            /// <summary>
            /// Same two-step lookup, except that it filters on TabloIdsi 3.
            /// </summary>
            public string[] IzinliSorumluIstipIdleri
            {
                get
                {
                    var izinliGruplar = Interface.Data.ReadRam<ATkpDepKlnc>(x => x.Silinmis == false && x.KullaniciId == Interface.OnburoParams.KullaniciId).Select(x => x.ATkpGrupIzinId).ToArray();
                    var izinliBolumler = Interface.Data.ReadRam<ArizaTakipIzin>(x => x.Silinmis == false && ((x.TabloIdsi == 3 && x.KullaniciId == null && izinliGruplar.Contains(x.ATkpGrupIzinId)) || (x.TabloIdsi == 3 && x.ATkpGrupIzinId == null && x.KullaniciId == Interface.OnburoParams.KullaniciId))).Select(x => x.SatirIdsi.ToString()).ToArray();
                    return izinliBolumler;
                }
            }
            /// <summary>
            /// Same two-step lookup, except that it filters on TabloIdsi 4. The results are strings
            /// because SatirIdsi is passed through ToString.
            /// </summary>
            public string[] IzinliSorumluIsTipDepIdleri
            {
                get
                {
                    var izinliGruplar = Interface.Data.ReadRam<ATkpDepKlnc>(x => x.Silinmis == false && x.KullaniciId == Interface.OnburoParams.KullaniciId).Select(x => x.ATkpGrupIzinId).ToArray();
                    var izinliBolumler = Interface.Data.ReadRam<ArizaTakipIzin>(x => x.Silinmis == false && ((x.TabloIdsi == 4 && x.KullaniciId == null && izinliGruplar.Contains(x.ATkpGrupIzinId)) || (x.TabloIdsi == 4 && x.ATkpGrupIzinId == null && x.KullaniciId == Interface.OnburoParams.KullaniciId))).Select(x => x.SatirIdsi.ToString()).ToArray();
                    return izinliBolumler;
                }
            }
            public BolumYer BolumYer
            {
                get { return _BolumYer; }
                // Unsubscribes from the outgoing model before storing the new one and subscribes
                // afterwards. Without the first call, a replaced model would keep raising
                // Ortak_PropertyChanged on this predicate and keep it reachable through the
                // handler.
                set
                {
                    if (_BolumYer == value) return;
                    ModelBagla(_BolumYer, false);
                    _BolumYer = value;
                    ModelBagla(_BolumYer, true);
                }
            }
            /// <summary>
            /// Same unsubscribe, store, subscribe order as BolumYer; esitmi relies on it when it
            /// copies IstipiTum.
            /// </summary>
            public IstipiTum IstipiTum
            {
                get { return _IstipiTum; }
                set
                {
                    if (_IstipiTum == value) return;
                    ModelBagla(_IstipiTum, false);
                    _IstipiTum = value;
                    ModelBagla(_IstipiTum, true);
                }
            }
            /// <summary>
            /// Same pattern. The Id of this value is what esitmi and the default kaynakvarmi branch
            /// compare, so an unset Operasyon makes kaynakvarmi return false.
            /// </summary>
            public Operasyon Operasyon
            {
                get { return _Operasyon; }
                set
                {
                    if (_Operasyon == value) return;
                    ModelBagla(_Operasyon, false);
                    _Operasyon = value;
                    ModelBagla(_Operasyon, true);
                }
            }

            /// <summary>
            /// Adds or removes Ortak_PropertyChanged on bm depending on bagla. A null bm is
            /// skipped, so the setters can pass an unset field or a null new value without checking
            /// first.
            /// </summary>
            public void ModelBagla(BaseModel bm, bool bagla)
            {
                if (bagla)
                {
                    if (bm != null) bm.PropertyChanged += Ortak_PropertyChanged;
                }
                else { if (bm != null) bm.PropertyChanged -= Ortak_PropertyChanged; }
            }

            /// <summary>
            /// Same wiring order as the other model-backed properties here.
            /// </summary>
            public OperasyonEk OperasyonEk
            {
                get { return _OperasyonEk; }
                set
                {
                    if (_OperasyonEk == value) return;
                    ModelBagla(_OperasyonEk, false);
                    _OperasyonEk = value;
                    ModelBagla(_OperasyonEk, true);
                }
            }
            public OperasyonEk2 OperasyonEk2
            {
                get { return _OperasyonEk2; }
                set
                {
                    if (_OperasyonEk2 == value) return;
                    ModelBagla(_OperasyonEk2, false);
                    _OperasyonEk2 = value;
                    ModelBagla(_OperasyonEk2, true);
                }
            }
            /// <summary>
            /// Same wiring order. Every model held through these setters forwards its
            /// PropertyChanged events to the one shared handler.
            /// </summary>
            public OperasyonTarih OperasyonTarih
            {
                get { return _OperasyonTarih; }
                set
                {
                    if (_OperasyonTarih == value) return;
                    ModelBagla(_OperasyonTarih, false);
                    _OperasyonTarih = value;
                    ModelBagla(_OperasyonTarih, true);
                }
            }
            /// <summary>
            /// Same wiring order; esitmi copies Departman through this setter.
            /// </summary>
            public Departman Departman
            {
                get { return _Departman; }
                set
                {
                    if (_Departman == value) return;
                    ModelBagla(_Departman, false);
                    _Departman = value;
                    ModelBagla(_Departman, true);
                }
            }
            private int? _R;
            /// <summary>
            /// A nullable int with no event wiring. The == check counts two nulls as equal, so
            /// assigning null to a null R returns early. esitmi does not copy it.
            /// </summary>
            public int? R
            {
                get { return _R; }
                set
                {
                    if (_R == value) return;
                    _R = value;
                }
            }
            /// <summary>
            /// Returns null for any Data.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }
        }
    }
}
