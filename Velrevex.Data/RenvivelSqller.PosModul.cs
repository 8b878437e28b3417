/*
 * Defines in-memory view rows for POS lookup entities, purchase request lines and approval-step
 * users, plus a plain reservation record, all nested in the static partial class RenvivelSqller.
 * Each view derives from RamView and holds references to one main entity and its related entities,
 * through setters that store a value only when it is a different object and raise no change
 * notice. Where esitmi is overridden, it matches an old and a new row by the main entity's Id,
 * copies the new row's related references into the old one, and raises a "Degisti" notice.
 * kaynakvarmi picks a comparison by the runtime type name of the object passed in and reports
 * whether this row refers to that entity. GrafikVeriHazirla returns null in every view here, and
 * TumBagkes is empty in every view here.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using Velrevex.Interface;
using Npgsql;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using static Velrevex.Data.Model.Onburo.Depkod;
using static Velrevex.Data.Model.Ortak.Kullanici;

namespace Velrevex.Data
{
    /// <summary>
    /// After sıkısan predicate
    /// </summary>
    public static partial class RenvivelSqller
    {



        #region Pos Modul

        /// <summary>
        /// Pos sistemindeki sat grup 
        /// </summary>
        public partial class PosSatKodPredicate : RamView
        {
            /// <summary>
            /// Sub-category reference for a sale-code row; the setter compares by reference, so
            /// assigning an equal but separate object still replaces it, and no property-change
            /// event is raised either way.
            /// </summary>
            public PosAltKategoriler PosAltKategoriler
            {
                get { return _PosAltKategoriler; }
                set
                {
                    if (!ReferenceEquals(_PosAltKategoriler, value))
                    {
                        _PosAltKategoriler = value;
                    }
                }
            }

            /// <summary>
            /// Always returns null, so this view gives no chart data to whatever asks for it.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both branches compare this row's PosSatKod Id with gid cast to PosSatKod, so the
            /// type name never changes the result. The as-cast yields null for any other type; if
            /// this row's PosSatKod is null too, the lifted comparison null == null returns true. A
            /// null gid throws NullReferenceException at GetType.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosDepBaglanti":
                        return PosSatKod?.Id == (gid as PosSatKod)?.Id;
                    default:
                        return PosSatKod?.Id == (gid as PosSatKod)?.Id;
                }
            }

            /// <summary>
            /// Empty override: cutting all links releases nothing for this view.
            /// </summary>
            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Pos sistemindeki yazici baglanti grup 
        /// </summary>
        public class PosYaziciBaglantiPredicate : RamView
        {
            /// <summary>
            /// Main entity of the row; its Id is the key both esitmi and kaynakvarmi match on.
            /// </summary>
            private PosYaziciBaglanti _PosYaziciBaglanti;
            private Velrevex.Data.Model.Pos.PosAltKategoriler _PosAltKategoriler;
            private PosYazicilar _PosYazicilar;
            private PosSatKod _PosSatKod;
            private PosYaziciDizayn _PosYaziciDizayn;

            /// <summary>
            /// Treats esk and yen as old and new copies of one row. Either cast throws
            /// InvalidCastException for another type, and a null PosYaziciBaglanti on either side
            /// throws. With Ids 7 and 7, the old row keeps its own link object but takes the new
            /// row's category, sale code, design and printer references; Degisti is then raised on
            /// this instance and true is returned. Different Ids change nothing and return false.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosYaziciBaglantiPredicate e = (PosYaziciBaglantiPredicate)esk;
                PosYaziciBaglantiPredicate y = (PosYaziciBaglantiPredicate)yen;
                if (e.PosYaziciBaglanti.Id == y.PosYaziciBaglanti.Id)
                {
                    e.PosAltKategoriler = y.PosAltKategoriler;
                    e.PosSatKod = y.PosSatKod;
                    e.PosYaziciDizayn = y.PosYaziciDizayn;
                    e.PosYazicilar = y.PosYazicilar;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            /// <summary>
            /// Parameterless form leaves cont unset.
            /// </summary>
            public PosYaziciBaglantiPredicate()
            {
            }


            /// <summary>
            /// Stores the control in the inherited cont field so the base view can reach it.
            /// </summary>
            public PosYaziciBaglantiPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            /// <summary>
            /// Same reference-only guard as the other setters: a new object is stored, the same
            /// object is ignored, and nothing is notified.
            /// </summary>
            public PosYaziciBaglanti PosYaziciBaglanti
            {
                get { return _PosYaziciBaglanti; }
                set
                {
                    if (!ReferenceEquals(_PosYaziciBaglanti, value))
                    {
                        _PosYaziciBaglanti = value;
                    }
                }
            }

            public PosAltKategoriler PosAltKategoriler
            {
                get { return _PosAltKategoriler; }
                set
                {
                    if (!ReferenceEquals(_PosAltKategoriler, value))
                    {
                        _PosAltKategoriler = value;
                    }
                }
            }


            public PosYazicilar PosYazicilar
            {
                get { return _PosYazicilar; }
                set
                {
                    if (!ReferenceEquals(_PosYazicilar, value))
                    {
                        _PosYazicilar = value;
                    }
                }
            }

            public PosSatKod PosSatKod
            {
                get { return _PosSatKod; }
                set
                {
                    if (!ReferenceEquals(_PosSatKod, value))
                    {
                        _PosSatKod = value;
                    }
                }
            }

            public PosYaziciDizayn PosYaziciDizayn
            {
                get { return _PosYaziciDizayn; }
                set
                {
                    if (!ReferenceEquals(_PosYaziciDizayn, value))
                    {
                        _PosYaziciDizayn = value;
                    }
                }
            }

            /// <summary>
            /// Returns null; printer links have no chart data.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Only a PosYaziciBaglanti with the same Id matches. A printer, design or category
            /// object passed here casts to null, so it gives false unless this row's link is also
            /// null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosYaziciBaglanti":
                        return PosYaziciBaglanti?.Id == (gid as PosYaziciBaglanti)?.Id;
                    default:
                        return PosYaziciBaglanti?.Id == (gid as PosYaziciBaglanti)?.Id;
                }
            }

            /// <summary>
            /// Nothing to release when all links are cut.
            /// </summary>
            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Pos sistemindeki dep  
        /// </summary>
        public class PosDepPredicate : RamView
        {
            /// <summary>
            /// Single entity held by this view; there are no related references.
            /// </summary>
            private PosDep _PosDep;

            /// <summary>
            /// Matches on PosDep Id only. With no related references to copy, a match just raises
            /// Degisti and returns true. The casts or a null PosDep on either row throw.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosDepPredicate e = (PosDepPredicate)esk;
                PosDepPredicate y = (PosDepPredicate)yen;
                if (e.PosDep.Id == y.PosDep.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            public PosDepPredicate()
            {
            }


            /// <summary>
            /// Keeps the supplied control in cont for the base class.
            /// </summary>
            public PosDepPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            /// <summary>
            /// Stores a different object only; reassigning the same instance is a no-op.
            /// </summary>
            public PosDep PosDep
            {
                get { return _PosDep; }
                set
                {
                    if (!ReferenceEquals(_PosDep, value))
                    {
                        _PosDep = value;
                    }
                }
            }


            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// A department with a matching Id returns true; anything that is not a PosDep casts to
            /// null and is compared as such.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosDep":
                        return PosDep?.Id == (gid as PosDep)?.Id;
                    default:
                        return PosDep?.Id == (gid as PosDep)?.Id;
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Pos sistemindeki alt kategoriler  
        /// </summary>
        public class PosAltKategorilerPredicate : RamView
        {
            /// <summary>
            /// Single sub-category entity; esitmi and kaynakvarmi key on its Id.
            /// </summary>
            private PosAltKategoriler _PosAltKategoriler;

            /// <summary>
            /// Identity check by sub-category Id; there is nothing further to copy, so a match only
            /// raises Degisti. Mismatched types or a null entity on either row throw.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosAltKategorilerPredicate e = (PosAltKategorilerPredicate)esk;
                PosAltKategorilerPredicate y = (PosAltKategorilerPredicate)yen;
                if (e.PosAltKategoriler.Id == y.PosAltKategoriler.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            public PosAltKategorilerPredicate()
            {
            } 


            public PosAltKategorilerPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            public PosAltKategoriler PosAltKategoriler
            {
                get { return _PosAltKategoriler; }
                set
                {
                    if (!ReferenceEquals(_PosAltKategoriler, value))
                    {
                        _PosAltKategoriler = value;
                    }
                }
            }


            /// <summary>
            /// Returns null; no chart data for sub-categories.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both branches perform the same Id comparison, so only whether gid is a
            /// PosAltKategoriler with the same Id matters.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosAltKategoriler":
                        return PosAltKategoriler?.Id == (gid as PosAltKategoriler)?.Id;
                    default:
                        return PosAltKategoriler?.Id == (gid as PosAltKategoriler)?.Id;
                }
            }

            public override void TumBagkes()
            {

            }
        }

        /// <summary>
        /// Pos sistemindeki odeme tipi 
        /// </summary>
        public class PosOdemeTipiPredicate : RamView
        {
            /// <summary>
            /// Main entity: the payment type whose Id identifies the row.
            /// </summary>
            private PosOdemeTipi _PosOdemeTipi;
            /// <summary>
            /// Department code tied to the payment type; esitmi refreshes it and kaynakvarmi can
            /// match on it.
            /// </summary>
            private Depkod _Depkod;

            /// <summary>
            /// When the payment-type Ids match, the old row takes the new row's Depkod reference,
            /// even a null one, before Degisti is raised. Unlike the link view, the payment type
            /// object itself is not replaced.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosOdemeTipiPredicate e = (PosOdemeTipiPredicate)esk;
                PosOdemeTipiPredicate y = (PosOdemeTipiPredicate)yen;
                if (e.PosOdemeTipi.Id == y.PosOdemeTipi.Id)
                {
                    e.Depkod = y.Depkod;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            public PosOdemeTipiPredicate()
            {
            }


            public PosOdemeTipiPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            public PosOdemeTipi PosOdemeTipi
            {
                get { return _PosOdemeTipi; }
                set
                {
                    if (!ReferenceEquals(_PosOdemeTipi, value))
                    {
                        _PosOdemeTipi = value;
                    }
                }
            }

            /// <summary>
            /// Reference-only setter; replacing the code here does not notify listeners, which is
            /// why esitmi raises Degisti itself.
            /// </summary>
            public Depkod Depkod
            {
                get { return _Depkod; }
                set
                {
                    if (!ReferenceEquals(_Depkod, value))
                    {
                        _Depkod = value;
                    }
                }
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// A PosOdemeTipi is matched by its own Id, and any other object falls to the
            /// payment-type comparison, where it casts to null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosOdemeTipi":
                        return PosOdemeTipi?.Id == (gid as PosOdemeTipi)?.Id;
                    // The label "Depkod" is matched against the exact runtime type name, and that
                    // comparison is case-sensitive. A Depkod instance reports "Depkod", so it
                    // is compared against this view's department code.
                    case "Depkod":
                        return Depkod?.Id == (gid as Depkod)?.Id;
                    default:
                        return PosOdemeTipi?.Id == (gid as PosOdemeTipi)?.Id;
                }
            }

            public override void TumBagkes()
            {

            }
        }

        /// <summary>
        /// Pos sistemindeki Masa
        /// </summary>
        public class PosMasaPredicate : RamView
        {
            /// <summary>
            /// Table entity that identifies the row.
            /// </summary>
            private PosMasa _PosMasa;
            /// <summary>
            /// Department the table belongs to; esitmi refreshes it and kaynakvarmi can match on
            /// it.
            /// </summary>
            private PosDep _PosDep;

            /// <summary>
            /// Matching table Ids copy the new row's PosDep into the old row, so a table moved to
            /// another department shows the new one after the refresh. The table object itself
            /// stays as it was.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosMasaPredicate e = (PosMasaPredicate)esk;
                PosMasaPredicate y = (PosMasaPredicate)yen;
                if (e.PosMasa.Id == y.PosMasa.Id)
                {
                    e.PosDep = y.PosDep;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            public PosMasaPredicate()
            {
            }


            public PosMasaPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            public PosMasa PosMasa
            {
                get { return _PosMasa; }
                set
                {
                    if (!ReferenceEquals(_PosMasa, value))
                    {
                        _PosMasa = value;
                    }
                }
            }

            public PosDep PosDep
            {
                get { return _PosDep; }
                set
                {
                    if (!ReferenceEquals(_PosDep, value))
                    {
                        _PosDep = value;
                    }
                }
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Lets the row be found by its table or by its department: a PosDep with Id 3 matches
            /// every table row whose department Id is 3, while other types fall to the table
            /// comparison.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosMasa":
                        return PosMasa?.Id == (gid as PosMasa)?.Id;
                    case "PosDep":
                        return PosDep?.Id == (gid as PosDep)?.Id;
                    default:
                        return PosMasa?.Id == (gid as PosMasa)?.Id;
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Pos sistemindeki pos Yazici Dizayn
        /// </summary>
        public class PosYaziciDizaynPredicate : RamView
        {
            /// <summary>
            /// Printer design entity that identifies the row.
            /// </summary>
            private PosYaziciDizayn _PosYaziciDizayn;

            /// <summary>
            /// Matches by design Id and raises Degisti on a match; it copies nothing because the
            /// row has no related references.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosYaziciDizaynPredicate e = (PosYaziciDizaynPredicate)esk;
                PosYaziciDizaynPredicate y = (PosYaziciDizaynPredicate)yen;
                if (e.PosYaziciDizayn.Id == y.PosYaziciDizayn.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            public PosYaziciDizaynPredicate()
            {
            }


            public PosYaziciDizaynPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            public PosYaziciDizayn PosYaziciDizayn
            {
                get { return _PosYaziciDizayn; }
                set
                {
                    if (!ReferenceEquals(_PosYaziciDizayn, value))
                    {
                        _PosYaziciDizayn = value;
                    }
                }
            }


            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both branches compare design Ids, so the case label does not change the outcome. A
            /// PosYaziciBaglanti instance casts to null here and matches only a row whose design is
            /// also null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosYaziciBaglanti":
                        return PosYaziciDizayn?.Id == (gid as PosYaziciDizayn)?.Id;
                    default:
                        return PosYaziciDizayn?.Id == (gid as PosYaziciDizayn)?.Id;
                }
            }

            public override void TumBagkes()
            {

            }
        }



        /// <summary>
        /// Pos sistemindeki kdv tipi
        /// </summary>
        public class PosKdvTipiPredicate : RamView
        {
            /// <summary>
            /// Tax type entity that identifies the row.
            /// </summary>
            private PosKdvTipi _PosKdvTipi;
            /// <summary>
            /// VAT record attached to the tax type; esitmi copies it across, but kaynakvarmi never
            /// consults it.
            /// </summary>
            private Kdv _Kdv;

            /// <summary>
            /// Matching tax-type Ids replace the old row's Kdv with the new row's before Degisti is
            /// raised. Casts and null entities behave as in the other views.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                PosKdvTipiPredicate e = (PosKdvTipiPredicate)esk;
                PosKdvTipiPredicate y = (PosKdvTipiPredicate)yen;
                if (e.PosKdvTipi.Id == y.PosKdvTipi.Id)
                {
                    e.Kdv = y.Kdv;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else return false;

            }

            public PosKdvTipiPredicate()
            {
            }


            public PosKdvTipiPredicate(IControlRenvivel controlRenvivel)
            {
                cont = controlRenvivel;
            }

            public PosKdvTipi PosKdvTipi
            {
                get { return _PosKdvTipi; }
                set
                {
                    if (!ReferenceEquals(_PosKdvTipi, value))
                    {
                        _PosKdvTipi = value;
                    }
                }
            }

            public Kdv Kdv
            {
                get { return _Kdv; }
                set
                {
                    if (!ReferenceEquals(_Kdv, value))
                    {
                        _Kdv = value;
                    }
                }
            }


            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Only the tax type is considered: a Kdv object passed in casts to null and returns
            /// true only when this row's PosKdvTipi is null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "PosKdvTipi":
                        return PosKdvTipi?.Id == (gid as PosKdvTipi)?.Id;
                    default:
                        return PosKdvTipi?.Id == (gid as PosKdvTipi)?.Id;
                }
            }

            public override void TumBagkes()
            {

            }
        }
        #endregion

        #region route rezervasyon

        /// <summary>
        /// route icin rez
        /// </summary>
        public class RouteRez
        {
            /// <summary>
            /// Plain data holder with no validation. Nothing here ties Id to No or checks
            /// GirisTarihi against CikisTarihi.
            /// </summary>
            public int Id { get; set; }

            public int No { get; set; }
            public TipRezTipi RezTipi { get; set; }
            public string OdaNo { get; set; }
            public string Voucher { get; set; }
            public string Acenta { get; set; }
            public string Adi { get; set; }
            public DateTime GirisTarihi { get; set; }
            public DateTime CikisTarihi { get; set; }
            public string GrupBilgisi { get; set; }
            public string Konum { get; set; }
        }

        #endregion

        /// <summary>
        /// Purchase-request view row that joins an order header, its detail line, department,
        /// product, quantity, unit and brand. Unlike the POS views, it overrides esitle rather than
        /// esitmi.
        /// </summary>
        public class SatinalmaTalepPredicate : RamView
        {
            public SatinalmaTalepPredicate()
            {
            }

            /// <summary>
            /// Stores the control in cont; the parameterless form leaves it unset.
            /// </summary>
            public SatinalmaTalepPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            private SipHrkAna _SipHrkAna;

            private SipHrkDetay _SipHrkDetay;

            private Departman _Departman;

            private Urun _Urun;

            private SipMik _SipMik;

            private Birim _Birim;

            private UrunMarka _UrunMarka;

            

            /// <summary>
            /// Order header of the request; kaynakvarmi falls back to its Id for any object that is
            /// not a detail line.
            /// </summary>
            public SipHrkAna SipHrkAna
            {
                get => _SipHrkAna; set
                {
                    if (!ReferenceEquals(_SipHrkAna, value))
                    {
                        _SipHrkAna = value;
                    }
                }

            }
            /// <summary>
            /// Detail line of the request; kaynakvarmi uses its Id when a SipHrkDetay is passed.
            /// </summary>
            public SipHrkDetay SipHrkDetay
            {
                get => _SipHrkDetay; set
                {
                    if (!ReferenceEquals(_SipHrkDetay, value))
                    {
                        _SipHrkDetay = value;
                    }
                }

            }
            public Departman Departman
            {
                get => _Departman; set
                {
                    if (!ReferenceEquals(_Departman, value))
                    {
                        _Departman = value;
                    }
                }

            }

            /// <summary>
            /// Product, quantity, unit and brand setters follow the same rule: they store only a
            /// different object and raise no notice.
            /// </summary>
            public Urun Urun { get => _Urun; set {
                    if (!ReferenceEquals(_Urun, value))
                    {
                        _Urun = value;
                    }
                } }

            public SipMik SipMik { get => _SipMik; set {
                    if (!ReferenceEquals(_SipMik, value))
                    {
                        _SipMik = value;
                    }
                } }

            public Birim Birim { get => _Birim; set {
                    if (!ReferenceEquals(_Birim, value))
                    {
                        _Birim = value;
                    }
                } }

            public UrunMarka UrunMarka { get => _UrunMarka; set {
                    if (!ReferenceEquals(_UrunMarka, value))
                    {
                        _UrunMarka = value;
                    }
                } }
           

           

            /// <summary>
            /// Nothing to release when links are cut.
            /// </summary>
            public override void TumBagkes()
            {
               
            }

            /// <summary>
            /// Returns null; purchase requests provide no chart data.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// A SipHrkDetay is matched against this row's detail Id. Anything else is compared as
            /// a SipHrkAna header, so a header with Id 12 matches every detail row under header 12,
            /// and objects of other types cast to null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "SipHrkDetay":
                        return SipHrkDetay?.Id == (gid as SipHrkDetay)?.Id;
                    default:
                        return SipHrkAna?.Id == (gid as SipHrkAna)?.Id;
                }

            }

            /// <summary>
            /// Empty: calling this leaves the old row's references exactly as they were, so the new
            /// row's values are not carried over.
            /// </summary>
            public override void esitle(object eski, object yeni)
            {
               
            }
        }
        public partial class OnayAdimKullaniciPredicate : RamView
        {
            /// <summary>
            /// Parameterless form leaves cont unset.
            /// </summary>
            public OnayAdimKullaniciPredicate()
            {
            }

            /// <summary>
            /// Keeps the supplied control in cont for the base class.
            /// </summary>
            public OnayAdimKullaniciPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            /// <summary>
            /// Link record between an approval step and a user; Kullanici and OnayAdim hold the two
            /// sides alongside it.
            /// </summary>
            private OnayAdimKullanici _OnayAdimKullanici;

            private Kullanici _Kullanici;

            private OnayAdim _OnayAdim;

            public OnayAdimKullanici OnayAdimKullanici
            {
                get => _OnayAdimKullanici; set
                {
                    if (!ReferenceEquals(_OnayAdimKullanici, value))
                    {
                        _OnayAdimKullanici = value;
                    }
                }

            }
            /// <summary>
            /// User side of the approval link; the reference-only setter does not notify listeners.
            /// </summary>
            public Kullanici Kullanici
            {
                get => _Kullanici; set
                {
                    if (!ReferenceEquals(_Kullanici, value))
                    {
                        _Kullanici = value;
                    }
                }

            }
            /// <summary>
            /// Approval step side of the link, stored under the same reference guard.
            /// </summary>
            public OnayAdim OnayAdim
            {
                get => _OnayAdim; set
                {
                    if (!ReferenceEquals(_OnayAdim, value))
                    {
                        _OnayAdim = value;
                    }
                }

            }


            /// <summary>
            /// Nothing to release when all links are cut.
            /// </summary>
            public override void TumBagkes()
            {

            }

            /// <summary>
            /// Returns null; no chart data for approval users.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

           
        }

    }
}
