/*
 * Groups in-memory view classes nested in the static class RenvivelSqller, each deriving from
 * RamView. Most of them hold one main entity plus zero or more related entities as plain
 * properties. A caller creates a view, optionally passing an IControlRenvivel that the constructor
 * stores in the inherited cont member, then assigns the entities it needs. Where kaynakvarmi is
 * overridden, it decides whether a given object is the same record as the held main entity by
 * comparing Id values, so that main entity must be assigned before the call. Every esitle and
 * TumBagkes override here has an empty body, and every GrafikVeriHazirla override here returns
 * null.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;

namespace Velrevex.Data
{

     public static partial class RenvivelSqller
    {
       


        public partial class OnayAdimKullaniciPredicate : RamView
        {

            /// <summary>
            /// Reports whether gid is the same record as OnayAdimKullanici by comparing Id values.
            /// The switch reads gid.GetType().Name, so gid must be non-null or a
            /// NullReferenceException is thrown before any comparison. The named case and the
            /// default branch run the same cast, so an object of any other type throws
            /// InvalidCastException at the cast.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "OnayAdimKullanici":
                        // gid is known to be non-null here, so the ?. always reaches Id.
                        // OnayAdimKullanici itself must be set, because reading Id from a null
                        // reference throws.
                        return (OnayAdimKullanici.Id == ((OnayAdimKullanici)gid)?.Id);
                    default:
                        return (OnayAdimKullanici.Id == ((OnayAdimKullanici)gid)?.Id);
                }
            }

            /// <summary>
            /// Empty body: neither eski nor yeni is read, so a call through the RamView hook leaves
            /// this view unchanged.
            /// </summary>
            public override void esitle(Object eski, Object yeni)
            {

            }
        }


        /// <summary>
        /// Holds a SatUrunGrupKurumsal together with a SatUrunGrup. Only SatUrunGrupKurumsal takes
        /// part in kaynakvarmi; SatUrunGrup is stored for callers and does not affect matching.
        /// </summary>
        public class SatUrunGrupKurumsalPredicate : RamView
        {
            SatUrunGrupKurumsal _SatUrunGrupKurumsal;
            SatUrunGrup _SatUrunGrup;
            /// <summary>
            /// Does not assign cont, so a view built this way has whatever cont value RamView gives
            /// it until a caller sets one.
            /// </summary>
            public SatUrunGrupKurumsalPredicate()
            {

            }
            /// <summary>
            /// Stores the controller in the inherited cont member. Both entity properties stay null
            /// until they are assigned.
            /// </summary>
            public SatUrunGrupKurumsalPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public SatUrunGrupKurumsal SatUrunGrupKurumsal
            {
                get
                {
                    return _SatUrunGrupKurumsal;
                }
                set
                {
                    // Compares with !=, which is reference inequality unless the entity type
                    // overloads it. The setter fires no event and does nothing besides the
                    // assignment, so assigning the same instance again has no effect.
                    if (_SatUrunGrupKurumsal != value)
                    {
                        _SatUrunGrupKurumsal = value;
                    }
                }
            }
            public SatUrunGrup SatUrunGrup
            {
                get
                {
                    return _SatUrunGrup;
                }
                set
                {
                    // Same guarded assignment as above. Changing SatUrunGrup does not change the
                    // result of kaynakvarmi.
                    if (_SatUrunGrup != value)
                    {
                        _SatUrunGrup = value;
                    }
                }
            }
            /// <summary>
            /// Empty override: calling TumBagkes on this view releases or resets nothing.
            /// </summary>
            public override void TumBagkes()
            {

            }
            /// <summary>
            /// Returns null for every Data value, including null, so callers get no prepared data
            /// from this view.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(Object gid)
            {

                // Both branches cast to SatUrunGrupKurumsal. A null gid throws
                // NullReferenceException at GetType, and a gid of another type throws
                // InvalidCastException at the cast.
                switch (gid.GetType().Name)
                {
                    case "SatUrunGrupKurumsal":
                        // Example: with SatUrunGrupKurumsal.Id equal to 7, a SatUrunGrupKurumsal
                        // whose Id is 7 returns true, and one whose Id is 8 returns false.
                        return (SatUrunGrupKurumsal.Id == ((SatUrunGrupKurumsal)gid)?.Id);
                    default:
                        return (SatUrunGrupKurumsal.Id == ((SatUrunGrupKurumsal)gid)?.Id);
                }
            }

            /// <summary>
            /// Empty body: eski and yeni are ignored and no state is copied.
            /// </summary>
            public override void esitle(Object eski, Object yeni)
            {

            }
        }
        /// <summary>
        /// Holds a single SatUrunGrup, which is both the stored entity and the one matched in
        /// kaynakvarmi.
        /// </summary>
        public class SatUrunGrupPredicate : RamView
        {
            SatUrunGrup _SatUrunGrup;
            public SatUrunGrupPredicate()
            {

            }
            /// <summary>
            /// Keeps the given controller in cont. The SatUrunGrup property stays null until
            /// assigned, and kaynakvarmi needs it set.
            /// </summary>
            public SatUrunGrupPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public SatUrunGrup SatUrunGrup
            {
                get
                {
                    return _SatUrunGrup;
                }
                set
                {
                    // Assigns only when the value differs under !=, and has no other side effect.
                    if (_SatUrunGrup != value)
                    {
                        _SatUrunGrup = value;
                    }
                }
            }
            public override void TumBagkes()
            {

            }
            /// <summary>
            /// Always yields null regardless of Data.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            public override bool kaynakvarmi(Object gid)
            {

                // The switch on the runtime type name does not change the outcome, because both
                // branches perform the same cast and Id comparison.
                switch (gid.GetType().Name)
                {
                    case "SatUrunGrup":
                        // Example: SatUrunGrup.Id 5 against a gid with Id 5 gives true, and
                        // against Id 6 gives false. A null SatUrunGrup throws when its Id is read.
                        return (SatUrunGrup.Id == ((SatUrunGrup)gid)?.Id);
                    default:
                        return (SatUrunGrup.Id == ((SatUrunGrup)gid)?.Id);
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
        }


        /// <summary>
        /// Holds one OnayAdim and matches other objects against it by Id in kaynakvarmi.
        /// </summary>
        public class OnayAdimPredicate : RamView
        {
            OnayAdim _OnayAdim;
            public OnayAdimPredicate()
            {

            }
            /// <summary>
            /// Stores the controller in the inherited cont member. OnayAdim remains null until a
            /// caller assigns it.
            /// </summary>
            public OnayAdimPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public OnayAdim OnayAdim
            {
                get
                {
                    return _OnayAdim;
                }
                set
                {
                    // Guarded assignment with no notification. The new value is kept only when it
                    // differs from the old one under !=.
                    if (_OnayAdim != value)
                    {
                        _OnayAdim = value;
                    }
                }
            }
            public override void TumBagkes()
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both OnayAdim and gid must be non-null, and gid must be an OnayAdim, or the GetType
            /// call, the cast or the Id read throws.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "OnayAdim":
                        // Returns true only when the two Id values are equal.
                        return (OnayAdim.Id == ((OnayAdim)gid)?.Id);
                    default:
                        return (OnayAdim.Id == ((OnayAdim)gid)?.Id);
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
        }


        /// <summary>
        /// Holds a SatAnlasmaAna and a Kurumsal. Only SatAnlasmaAna is compared in kaynakvarmi.
        /// </summary>
        public class SatAnlasmaAnaPredicate : RamView
        {
            SatAnlasmaAna _SatAnlasmaAna;
            Kurumsal _Kurumsal;
            public SatAnlasmaAnaPredicate()
            {

            }
            /// <summary>
            /// Saves the controller into cont. Neither SatAnlasmaAna nor Kurumsal is set by the
            /// constructor.
            /// </summary>
            public SatAnlasmaAnaPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public SatAnlasmaAna SatAnlasmaAna
            {
                get
                {
                    return _SatAnlasmaAna;
                }
                set
                {
                    // Assigns when the reference differs under !=. Nothing else in the view is
                    // updated along with it.
                    if (_SatAnlasmaAna != value)
                    {
                        _SatAnlasmaAna = value;
                    }
                }
            }
            /// <summary>
            /// Kurumsal is not read by any method in this class, so changing it does not alter
            /// matching.
            /// </summary>
            public Kurumsal Kurumsal
            {
                get
                {
                    return _Kurumsal;
                }
                set
                {
                    if (_Kurumsal != value)
                    {
                        _Kurumsal = value;
                    }
                }
            }
            
            /// <summary>
            /// Empty body: nothing is copied from eski to yeni.
            /// </summary>
            public override void esitle(Object eski, Object yeni)
            {
               
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Same contract as the other views: gid must be a non-null SatAnlasmaAna and
            /// SatAnlasmaAna must be set. Otherwise GetType, the cast or the Id read throws.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "SatAnlasmaAna":
                        // Example: a held SatAnlasmaAna with Id 12 matches a gid whose Id is 12
                        // and no other.
                        return (SatAnlasmaAna.Id == ((SatAnlasmaAna)gid)?.Id);
                    default:
                        return (SatAnlasmaAna.Id == ((SatAnlasmaAna)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {
                
            }
            
        }


        /// <summary>
        /// Holds an UrunFiyatTipi with a related Doviz. Matching uses the UrunFiyatTipi Id only.
        /// </summary>
        public class UrunFiyatTipiPredicate : RamView
        {
            UrunFiyatTipi _UrunFiyatTipi;
            Doviz _Doviz;
            public UrunFiyatTipiPredicate()
            {

            }
            /// <summary>
            /// Stores the controller in cont and leaves both entities null.
            /// </summary>
            public UrunFiyatTipiPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public UrunFiyatTipi UrunFiyatTipi
            {
                get
                {
                    return _UrunFiyatTipi;
                }
                set
                {
                    if (_UrunFiyatTipi != value)
                    {
                        _UrunFiyatTipi = value;
                    }
                }
            }
            /// <summary>
            /// Doviz is stored but not read by kaynakvarmi or any other method shown in this class.
            /// </summary>
            public Doviz Doviz
            {
                get
                {
                    return _Doviz;
                }
                set
                {
                    if (_Doviz != value)
                    {
                        _Doviz = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Casts gid to UrunFiyatTipi in both branches, so gid must be a non-null instance of
            /// that type, and the UrunFiyatTipi property must be assigned.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "UrunFiyatTipi":
                        // True exactly when UrunFiyatTipi.Id equals the Id of gid.
                        return (UrunFiyatTipi.Id == ((UrunFiyatTipi)gid)?.Id);
                    default:
                        return (UrunFiyatTipi.Id == ((UrunFiyatTipi)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Holds an Urun with its Envanter and Grup. Only Urun takes part in kaynakvarmi.
        /// </summary>
        public class UrunPredicate : RamView
        {
            Urun _Urun;
            Envanter _Envanter;
            Grup _Grup;
            public UrunPredicate()
            {

            }
            /// <summary>
            /// Stores the controller. Urun, Envanter and Grup all start null.
            /// </summary>
            public UrunPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public Urun Urun
            {
                get
                {
                    return _Urun;
                }
                set
                {
                    // Guarded assignment. Each of the three properties in this class is
                    // independent, and setting one does not touch the others.
                    if (_Urun != value)
                    {
                        _Urun = value;
                    }
                }
            }
            public Envanter Envanter
            {
                get
                {
                    return _Envanter;
                }
                set
                {
                    if (_Envanter != value)
                    {
                        _Envanter = value;
                    }
                }
            }
            public Grup Grup
            {
                get
                {
                    return _Grup;
                }
                set
                {
                    if (_Grup != value)
                    {
                        _Grup = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// A null gid fails at GetType, and a non-Urun gid fails at the cast in either branch.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "Urun":
                        // Example: Urun.Id 3 against an Urun with Id 3 returns true. Envanter and
                        // Grup play no part in the comparison.
                        return (Urun.Id == ((Urun)gid)?.Id);
                    default:
                        return (Urun.Id == ((Urun)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Holds a ReceteHrkAna together with a FisTip and a StokhrkAna. Matching is by the
        /// ReceteHrkAna Id.
        /// </summary>
        public class ReceteHrkAnaPredicate : RamView
        {
            ReceteHrkAna _ReceteHrkAna;
            FisTip _FisTip;
            StokhrkAna _StokhrkAna;
            public ReceteHrkAnaPredicate()
            {

            }
            /// <summary>
            /// Keeps the controller in cont. All three entity properties stay null until assigned.
            /// </summary>
            public ReceteHrkAnaPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public ReceteHrkAna ReceteHrkAna
            {
                get
                {
                    return _ReceteHrkAna;
                }
                set
                {
                    if (_ReceteHrkAna != value)
                    {
                        _ReceteHrkAna = value;
                    }
                }
            }
            public FisTip FisTip
            {
                get
                {
                    return _FisTip;
                }
                set
                {
                    if (_FisTip != value)
                    {
                        _FisTip = value;
                    }
                }
            }
            /// <summary>
            /// StokhrkAna here is a separate slot from the one in StokhrkAnaPredicate and is not
            /// compared in kaynakvarmi.
            /// </summary>
            public StokhrkAna StokhrkAna
            {
                get
                {
                    return _StokhrkAna;
                }
                set
                {
                    if (_StokhrkAna != value)
                    {
                        _StokhrkAna = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Requires ReceteHrkAna to be set and gid to be a non-null ReceteHrkAna. Both switch
            /// branches cast to that type.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "ReceteHrkAna":
                        return (ReceteHrkAna.Id == ((ReceteHrkAna)gid)?.Id);
                    default:
                        return (ReceteHrkAna.Id == ((ReceteHrkAna)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Holds one Grup and matches by its Id.
        /// </summary>
        public class GrupPredicate : RamView
        {
            Grup _Grup;
            public GrupPredicate()
            {

            }
            /// <summary>
            /// Saves the controller. Grup stays null until assigned.
            /// </summary>
            public GrupPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public Grup Grup
            {
                get
                {
                    return _Grup;
                }
                set
                {
                    if (_Grup != value)
                    {
                        _Grup = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }
            /// <summary>
            /// Both branches cast gid to Grup. A null gid or one of another type throws instead of
            /// yielding a result.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "Grup":
                        // Example: Grup.Id 4 compared with a Grup whose Id is 4 gives true.
                        return (Grup.Id == ((Grup)gid)?.Id);
                    default:
                        return (Grup.Id == ((Grup)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Holds a TevkifatKdvHesap with its Kdv, Hesap and Tevkifat. Only TevkifatKdvHesap is
        /// compared in kaynakvarmi.
        /// </summary>
        public class TevkifatKdvHesapPredicate : RamView
        {
            TevkifatKdvHesap _TevkifatKdvHesap;
            Kdv _Kdv;
            Hesap _Hesap;
            Tevkifat _Tevkifat;
            public TevkifatKdvHesapPredicate()
            {

            }
            /// <summary>
            /// Stores the controller. None of the four entity properties is set by the constructor.
            /// </summary>
            public TevkifatKdvHesapPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public TevkifatKdvHesap TevkifatKdvHesap
            {
                get
                {
                    return _TevkifatKdvHesap;
                }
                set
                {
                    if (_TevkifatKdvHesap != value)
                    {
                        _TevkifatKdvHesap = value;
                    }
                }
            }
            /// <summary>
            /// Guarded setter. Kdv, Hesap and Tevkifat are each kept in their own field and are not
            /// read elsewhere in this class.
            /// </summary>
            public Kdv Kdv
            {
                get
                {
                    return _Kdv;
                }
                set
                {
                    if (_Kdv != value)
                    {
                        _Kdv = value;
                    }
                }
            }
            public Hesap Hesap
            {
                get
                {
                    return _Hesap;
                }
                set
                {
                    if (_Hesap != value)
                    {
                        _Hesap = value;
                    }
                }
            }
            public Tevkifat Tevkifat
            {
                get
                {
                    return _Tevkifat;
                }
                set
                {
                    if (_Tevkifat != value)
                    {
                        _Tevkifat = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// gid must be a non-null TevkifatKdvHesap and TevkifatKdvHesap must be set, or
            /// GetType, the cast or the Id read throws.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "TevkifatKdvHesap":
                        // Returns true only when both Id values are equal.
                        return (TevkifatKdvHesap.Id == ((TevkifatKdvHesap)gid)?.Id);
                    default:
                        return (TevkifatKdvHesap.Id == ((TevkifatKdvHesap)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Holds an Envanter with its AltGrup and Grup. The match uses the Envanter Id alone.
        /// </summary>
        public class EnvanterPredicate : RamView
        {
            Envanter _Envanter;
            AltGrup _AltGrup;
            Grup _Grup;
            public EnvanterPredicate()
            {

            }
            /// <summary>
            /// Stores the controller in cont. The three entity properties start null.
            /// </summary>
            public EnvanterPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public Envanter Envanter
            {
                get
                {
                    return _Envanter;
                }
                set
                {
                    if (_Envanter != value)
                    {
                        _Envanter = value;
                    }
                }
            }
            public AltGrup AltGrup
            {
                get
                {
                    return _AltGrup;
                }
                set
                {
                    if (_AltGrup != value)
                    {
                        _AltGrup = value;
                    }
                }
            }
            public Grup Grup
            {
                get
                {
                    return _Grup;
                }
                set
                {
                    if (_Grup != value)
                    {
                        _Grup = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both branches cast gid to Envanter, so any other non-null type throws
            /// InvalidCastException and a null gid throws at GetType.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "Envanter":
                        // Example: Envanter.Id 9 against an Envanter with Id 9 is true, and
                        // against Id 10 is false.
                        return (Envanter.Id == ((Envanter)gid)?.Id);
                    default:
                        return (Envanter.Id == ((Envanter)gid)?.Id);
                }
            }
            public override void TumBagkes()
            {

            }
        }


        /// <summary>
        /// Holds a StokhrkAna with a Hesap, a FisTip and two DepartmanAna values. Matching is by
        /// the StokhrkAna Id.
        /// </summary>
        public class StokhrkAnaPredicate : RamView
        {
            StokhrkAna _StokhrkAna;
            Hesap _Hesap;
            /// <summary>
            /// VerenDepartman and AlanDepartman have separate backing fields of the same type, so
            /// assigning one never changes the other.
            /// </summary>
            DepartmanAna _VerenDepartman;
            DepartmanAna _AlanDepartman;
            FisTip _FisTip;
            public StokhrkAnaPredicate()
            {

            }
            /// <summary>
            /// Keeps the controller. All five entity slots remain null until assigned.
            /// </summary>
            public StokhrkAnaPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public StokhrkAna StokhrkAna
            {
                get
                {
                    return _StokhrkAna;
                }
                set
                {
                    if (_StokhrkAna != value)
                    {
                        _StokhrkAna = value;
                    }
                }
            }
            public Hesap Hesap
            {
                get
                {
                    return _Hesap;
                }
                set
                {
                    if (_Hesap != value)
                    {
                        _Hesap = value;
                    }
                }
            }
            public DepartmanAna VerenDepartman
            {
                get
                {
                    return _VerenDepartman;
                }
                set
                {
                    // Guarded assignment, changing only _VerenDepartman.
                    if (_VerenDepartman != value)
                    {
                        _VerenDepartman = value;
                    }
                }
            }
            public DepartmanAna AlanDepartman
            {
                get
                {
                    return _AlanDepartman;
                }
                set
                {
                    // Guarded assignment, changing only _AlanDepartman.
                    if (_AlanDepartman != value)
                    {
                        _AlanDepartman = value;
                    }
                }
            }
            public FisTip FisTip
            {
                get
                {
                    return _FisTip;
                }
                set
                {
                    if (_FisTip != value)
                    {
                        _FisTip = value;
                    }
                }
            }

            public override void esitle(Object eski, Object yeni)
            {

            }
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }


            /// <summary>
            /// gid must be a non-null StokhrkAna and StokhrkAna must be set. The switch branches
            /// perform the same cast and comparison.
            /// </summary>
            public override bool kaynakvarmi(Object gid)
            {

                switch (gid.GetType().Name)
                {
                    case "StokhrkAna":
                        // True exactly when StokhrkAna.Id equals the Id of gid.
                        return (StokhrkAna.Id == ((StokhrkAna)gid)?.Id);
                    default:
                        return (StokhrkAna.Id == ((StokhrkAna)gid)?.Id);
                }
            }

            public override void TumBagkes()
            {

            }
        }

        public partial class SayimHrkAnaPredicate : RamView
        {
            /// <summary>
            /// Backing fields for SayimHrkAna, StokhrkAna, Referans and a DepartmanAna, each set
            /// only through its guarded property.
            /// </summary>
            SayimHrkAna _SayimHrkAna;
            StokhrkAna _StokhrkAna;
            Referans _Referans;
            DepartmanAna _DepartmanAna;
            public SayimHrkAnaPredicate()
            {

            }
            /// <summary>
            /// Stores the controller in cont. None of the four entity properties is set by the
            /// constructor.
            /// </summary>
            public SayimHrkAnaPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public SayimHrkAna SayimHrkAna
            {
                get
                {
                    return _SayimHrkAna;
                }
                set
                {
                    if (_SayimHrkAna != value)
                    {
                        _SayimHrkAna = value;
                    }
                }
            }
            public StokhrkAna StokhrkAna
            {
                get
                {
                    return _StokhrkAna;
                }
                set
                {
                    if (_StokhrkAna != value)
                    {
                        _StokhrkAna = value;
                    }
                }
            }
            public Referans Referans
            {
                get
                {
                    return _Referans;
                }
                set
                {
                    if (_Referans != value)
                    {
                        _Referans = value;
                    }
                }
            }
            /// <summary>
            /// Exposed as Departman but kept in _DepartmanAna. The setter assigns only when the
            /// reference differs under !=.
            /// </summary>
            public DepartmanAna Departman
            {
                get
                {
                    return _DepartmanAna;
                }
                set
                {
                    if (_DepartmanAna != value)
                    {
                        _DepartmanAna = value;
                    }
                }
            }

            /// <summary>
            /// Empty body: eski and yeni are ignored, so this view is left as it was.
            /// </summary>
            public override void esitle(Object eski, Object yeni)
            {

            }
        }
    }
}
