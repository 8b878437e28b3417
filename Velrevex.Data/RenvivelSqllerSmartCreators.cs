/*
 * Wraps single lookup and reference entities in small RamView-derived "predicate" classes, nested
 * in the static partial RenvivelSqller, and adds a factory for the human-resources predicate
 * group. Each wrapper holds one model object as its identity key. Some wrappers also hold
 * companion references, such as an OnbReferans or room, currency and department-code objects.
 * esitmi decides whether an old and a new wrapper stand for the same row by comparing the key
 * entity's Id. On a match it copies any companion references from the new wrapper onto the old one
 * and raises a "Degisti" property change. Most wrappers also answer kaynakvarmi, which tests a raw
 * model object against the wrapped one by Id.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data;
using Npgsql;
using System.Data.Common;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using System.ComponentModel.DataAnnotations;
using Velrevex.Extensions;
using Velrevex.Data.Model.Personel;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data
{
   public static partial class RenvivelSqller
    {

        /// <summary>
        /// Creates a new dictionary on every call and returns it with no entries. Each caller gets
        /// its own empty name-to-predicate map, so filling one map leaves the others unchanged, and
        /// enumerating the result yields nothing.
        /// </summary>
        public static Dictionary<string, IRenvivelPredicate> CreatePrelerInsanKaynaklari()
        {
            var talkPreler = new Dictionary<string, IRenvivelPredicate>();

            return talkPreler;
        }

        /// <summary>
        /// Presents one Departman as a RamView row. Two wrappers count as the same row when their
        /// departments share an Id, even if the wrapper objects or the Departman objects differ.
        /// </summary>
        public class DepartmanViewPredicate : RamView
        {
            Departman _Departman;

            /// <summary>
            /// Keeps the supplied control in the inherited cont field. The parameterless overload
            /// below leaves cont untouched.
            /// </summary>
            public DepartmanViewPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            public DepartmanViewPredicate()
            {


            }

            public Departman Departman
            {
                get
                {
                    return _Departman;
                }

                // Stores the value only when it is != the current one. The setter raises no
                // property-change notification.
                set
                {
                    if (_Departman != value)
                    {
                        _Departman = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            /// <summary>
            /// Both arguments must be DepartmanViewPredicate instances, or the casts throw
            /// InvalidCastException. Both must hold a Departman, because its Id is read without a
            /// null check. Example: old Id 12 and new Id 12 give true and raise Degisti; 12 and 13
            /// give false and raise nothing.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                DepartmanViewPredicate eskin = (DepartmanViewPredicate)esk;
                DepartmanViewPredicate yenin = (DepartmanViewPredicate)yen;
                if (eskin.Departman.Id == yenin.Departman.Id)
                {
                    // The notification is raised on the instance this method runs on, which need
                    // not be esk or yen.
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// gid as Departman yields null for any other type, and the null-conditional reads also
            /// give null when nothing is wrapped. So an unset Departman checked against a null or
            /// non-Departman gid returns true. A set Departman returns true only when gid is a
            /// Departman with the same Id.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return Departman?.Id == (gid as Departman)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Presents one ArizaNedeni as a RamView row, identified by the reason's Id and carrying no
        /// companion data.
        /// </summary>
        public class ArizaNedeniViewPredicate : RamView
        {
            ArizaNedeni _ArizaNedeni;
            /// <summary>
            /// Same-row test between two ArizaNedeniViewPredicate wrappers. Other argument types
            /// make the cast throw, and a wrapper with no ArizaNedeni fails on the Id read. A match
            /// raises Degisti on this instance and copies nothing, because there is no companion
            /// field to refresh.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                ArizaNedeniViewPredicate eskin = (ArizaNedeniViewPredicate)esk;
                ArizaNedeniViewPredicate yenin = (ArizaNedeniViewPredicate)yen;
                if (eskin.ArizaNedeni.Id == yenin.ArizaNedeni.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Stores the control in the inherited cont field.
            /// </summary>
            public ArizaNedeniViewPredicate(IControlRenvivel c) { cont = c; }
            public ArizaNedeniViewPredicate()
            {


            }

            public ArizaNedeni ArizaNedeni
            {
                get
                {
                    return _ArizaNedeni;
                }

                // Assigns on != only and raises no change event.
                set
                {
                    if (_ArizaNedeni != value)
                    {
                        _ArizaNedeni = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Returns true when gid is an ArizaNedeni with the wrapped Id. It also returns true
            /// when both sides are null: nothing is wrapped and gid is null or of another type.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return ArizaNedeni?.Id == (gid as ArizaNedeni)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Presents one IptalNedeni as a RamView row, keyed by its Id.
        /// </summary>
        public class IptalNedeniViewPredicate : RamView
        {
            IptalNedeni _IptalNedeni;
            /// <summary>
            /// Example: wrappers around cancellation reasons with Id 3 and Id 3 match, so Degisti
            /// fires and true is returned; Id 3 against Id 4 returns false silently. Both arguments
            /// must be IptalNedeniViewPredicate objects holding a non-null IptalNedeni.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                IptalNedeniViewPredicate eskin = (IptalNedeniViewPredicate)esk;
                IptalNedeniViewPredicate yenin = (IptalNedeniViewPredicate)yen;
                if (eskin.IptalNedeni.Id == yenin.IptalNedeni.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public IptalNedeniViewPredicate(IControlRenvivel c) { cont = c; }
            public IptalNedeniViewPredicate()
            {


            }

            public IptalNedeni IptalNedeni
            {
                get
                {
                    return _IptalNedeni;
                }

                set
                {
                    // Skips the assignment when value != reports no difference; no notification
                    // either way.
                    if (_IptalNedeni != value)
                    {
                        _IptalNedeni = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Id comparison against gid cast with as. Any gid that is not an IptalNedeni counts as
            /// a null Id, which equals the null Id of an empty wrapper.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return IptalNedeni?.Id == (gid as IptalNedeni)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Presents one RaporKVKK as a RamView row, keyed by its Id.
        /// </summary>
        public class RaporKVKKViewPredicate : RamView
        {
            RaporKVKK _RaporKVKK;
            /// <summary>
            /// A match on RaporKVKK Id raises Degisti and returns true; nothing is copied between
            /// the two wrappers. A wrapper of another type makes the cast throw.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                RaporKVKKViewPredicate eskin = (RaporKVKKViewPredicate)esk;
                RaporKVKKViewPredicate yenin = (RaporKVKKViewPredicate)yen;
                if (eskin.RaporKVKK.Id == yenin.RaporKVKK.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public RaporKVKKViewPredicate(IControlRenvivel c) { cont = c; }
            public RaporKVKKViewPredicate()
            {


            }

            public RaporKVKK RaporKVKK
            {
                get
                {
                    return _RaporKVKK;
                }

                set
                {
                    // Only a != value is stored; listeners are not notified from here.
                    if (_RaporKVKK != value)
                    {
                        _RaporKVKK = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// True when gid is a RaporKVKK with the same Id, or when neither side yields an Id.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return RaporKVKK?.Id == (gid as RaporKVKK)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Presents one LoyalityCard as a RamView row. Two wrappers are equal when their cards
        /// share an Id, whatever their other card data.
        /// </summary>
        public class LoyalityCardViewPredicate : RamView
        {
            LoyalityCard _LoyalityCard;
            /// <summary>
            /// Compares the card Ids of two LoyalityCardViewPredicate wrappers. On equality it
            /// raises Degisti on this instance and returns true; otherwise it returns false with no
            /// event.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                LoyalityCardViewPredicate eskin = (LoyalityCardViewPredicate)esk;
                LoyalityCardViewPredicate yenin = (LoyalityCardViewPredicate)yen;
                if (eskin.LoyalityCard.Id == yenin.LoyalityCard.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public LoyalityCardViewPredicate(IControlRenvivel c) { cont = c; }
            public LoyalityCardViewPredicate()
            {


            }

            public LoyalityCard LoyalityCard
            {
                get
                {
                    return _LoyalityCard;
                }

                set
                {
                    // Change guard: equal values by != are ignored.
                    if (_LoyalityCard != value)
                    {
                        _LoyalityCard = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// A non-LoyalityCard gid is treated as having no Id. It therefore matches only an
            /// empty wrapper.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return LoyalityCard?.Id == (gid as LoyalityCard)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Wraps a BavelBilgiTanim, which decides identity, together with an OnbReferans that is
        /// carried along but never compared.
        /// </summary>
        public class BavelBilgiViewPredicate : RamView
        {
            BavelBilgiTanim _BavelBilgiTanim;
            OnbReferans _OnbReferans;
            /// <summary>
            /// The casts require two BavelBilgiViewPredicate arguments, and each must hold a
            /// BavelBilgiTanim for the Id read.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                BavelBilgiViewPredicate eskin = (BavelBilgiViewPredicate)esk;
                BavelBilgiViewPredicate yenin = (BavelBilgiViewPredicate)yen;
                if (eskin.BavelBilgiTanim.Id == yenin.BavelBilgiTanim.Id)
                {
                    // On a match the old wrapper takes the new wrapper's OnbReferans, null
                    // included. The row keeps its identity but shows the latest reference. eskin's
                    // own BavelBilgiTanim object is left as it was.
                    eskin.OnbReferans = yenin.OnbReferans;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public BavelBilgiViewPredicate(IControlRenvivel c) { cont = c; }
            public BavelBilgiViewPredicate()
            {


            }

            public BavelBilgiTanim BavelBilgiTanim
            {
                get
                {
                    return _BavelBilgiTanim;
                }

                set
                {
                    if (_BavelBilgiTanim != value)
                    {
                        _BavelBilgiTanim = value;
                    }
                }
            }

            /// <summary>
            /// Companion reference refreshed by esitmi; assigned only on != and without
            /// notification.
            /// </summary>
            public OnbReferans OnbReferans
            {
                get
                {
                    return _OnbReferans;
                }

                set
                {
                    if (_OnbReferans != value)
                    {
                        _OnbReferans = value;

                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Matches on BavelBilgiTanim Id alone; the OnbReferans has no part in the test.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return BavelBilgiTanim?.Id == (gid as BavelBilgiTanim)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Wraps a SirketBilgi as the identity key, with an OnbReferans carried alongside.
        /// </summary>
        public class SirketBilgiViewPredicate : RamView
        {
            SirketBilgi _SirketBilgi;
            OnbReferans _OnbReferans;
            /// <summary>
            /// Example: old and new wrappers around company Id 5 match, so the old one receives the
            /// new OnbReferans, Degisti fires and true is returned. With Ids 5 and 6 neither
            /// wrapper changes.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                SirketBilgiViewPredicate eskin = (SirketBilgiViewPredicate)esk;
                SirketBilgiViewPredicate yenin = (SirketBilgiViewPredicate)yen;
                if (eskin.SirketBilgi.Id == yenin.SirketBilgi.Id)
                {
                    eskin.OnbReferans = yenin.OnbReferans;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public SirketBilgiViewPredicate(IControlRenvivel c) { cont = c; }
            public SirketBilgiViewPredicate()
            {


            }

            public SirketBilgi SirketBilgi
            {
                get
                {
                    return _SirketBilgi;
                }

                set
                {
                    if (_SirketBilgi != value)
                    {
                        _SirketBilgi = value;
                    }
                }
            }

            /// <summary>
            /// Set by esitmi from the newer wrapper; the != guard skips identical assignments.
            /// </summary>
            public OnbReferans OnbReferans
            {
                get
                {
                    return _OnbReferans;
                }

                set
                {
                    if (_OnbReferans != value)
                    {
                        _OnbReferans = value;

                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Compares only the SirketBilgi Id with gid. Both sides null, from an empty wrapper
            /// and a null or foreign gid, also yields true.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return SirketBilgi?.Id == (gid as SirketBilgi)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Presents one ExtraDepkod as a RamView row keyed by its Id.
        /// </summary>
        public class ExtraDepKodPre : RamView
        {
            ExtraDepkod _ExtraDepkod;
            /// <summary>
            /// Both arguments must be ExtraDepKodPre instances holding an ExtraDepkod. Equal Ids
            /// raise Degisti and return true, with no fields copied.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                ExtraDepKodPre eskin = (ExtraDepKodPre)esk;
                ExtraDepKodPre yenin = (ExtraDepKodPre)yen;
                if (eskin.ExtraDepkod.Id == yenin.ExtraDepkod.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public ExtraDepKodPre(IControlRenvivel c) { cont = c; }
            public ExtraDepKodPre()
            {


            }

            public ExtraDepkod ExtraDepkod
            {
                get
                {
                    return _ExtraDepkod;
                }

                set
                {
                    // Stores on != only; raises nothing.
                    if (_ExtraDepkod != value)
                    {
                        _ExtraDepkod = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// True for an ExtraDepkod gid with the same Id, or when neither side supplies an Id.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return ExtraDepkod?.Id == (gid as ExtraDepkod)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        /// <summary>
        /// Presents one Santral as a RamView row keyed by its Id.
        /// </summary>
        public class SantralViewPredicate : RamView
        {
            Santral _Santral;
            /// <summary>
            /// Equal Santral Ids mean the same row: Degisti is raised on this instance and true
            /// returned. Any other argument type makes the cast throw.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                SantralViewPredicate eskin = (SantralViewPredicate)esk;
                SantralViewPredicate yenin = (SantralViewPredicate)yen;
                if (eskin.Santral.Id == yenin.Santral.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public SantralViewPredicate(IControlRenvivel c) { cont = c; }
            public SantralViewPredicate()
            {


            }

            public Santral Santral
            {
                get
                {
                    return _Santral;
                }

                set
                {
                    // Guarded assignment with no change event.
                    if (_Santral != value)
                    {
                        _Santral = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// gid as Santral turns any other object into null, so only a Santral with the wrapped
            /// Id matches a populated wrapper.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return Santral?.Id == (gid as Santral)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }


        /// <summary>
        /// Presents one UpgradeNedeni as a RamView row keyed by its Id.
        /// </summary>
        public class UpgradeNedeniPredicate : RamView
        {
            UpgradeNedeni _UpgradeNedeni;
            /// <summary>
            /// Casts both arguments to UpgradeNedeniPredicate and compares the reasons' Ids. Only a
            /// match raises Degisti.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                UpgradeNedeniPredicate eskin = (UpgradeNedeniPredicate)esk;
                UpgradeNedeniPredicate yenin = (UpgradeNedeniPredicate)yen;
                if (eskin.UpgradeNedeni.Id == yenin.UpgradeNedeni.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public UpgradeNedeniPredicate(IControlRenvivel c) { cont = c; }
            public UpgradeNedeniPredicate()
            {


            }

            public UpgradeNedeni UpgradeNedeni
            {
                get
                {
                    return _UpgradeNedeni;
                }

                set
                {
                    // Assigns when != differs; no notification is sent.
                    if (_UpgradeNedeni != value)
                    {
                        _UpgradeNedeni = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Same-Id test against gid. An unset UpgradeNedeni with a null or non-UpgradeNedeni
            /// gid also returns true, because both sides are null.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {
                return UpgradeNedeni?.Id == (gid as UpgradeNedeni)?.Id;
            }

            public override void TumBagkes()
            {

            }

        }

        public partial class UpgradeOdaFiyatPredicate : RamView
        {
            /// <summary>
            /// UpgradeOdaFiyat is the identity key. The old and new OdaKonum, the Doviz and the
            /// Depkod travel with it and are refreshed on a match.
            /// </summary>
            UpgradeOdaFiyat _UpgradeOdaFiyat;
            OdaKonum _EskiOdaKonum;
            OdaKonum _YeniOdaKonum;
            Doviz _Doviz;
            Depkod _Depkod;
            /// <summary>
            /// Both arguments must be UpgradeOdaFiyatPredicate instances with a non-null
            /// UpgradeOdaFiyat, or the cast or Id read throws.
            /// </summary>
            public override bool esitmi(dynamic esk, dynamic yen)
            {

                UpgradeOdaFiyatPredicate eskin = (UpgradeOdaFiyatPredicate)esk;
                UpgradeOdaFiyatPredicate yenin = (UpgradeOdaFiyatPredicate)yen;
                if (eskin.UpgradeOdaFiyat.Id == yenin.UpgradeOdaFiyat.Id)
                {
                    // All four companions are copied from yen, nulls included. Afterwards eskin
                    // matches yenin in every field except its own UpgradeOdaFiyat object. Example:
                    // same Id 9, new Doviz on yen; eskin now shows that Doviz, and Degisti fires.
                    eskin.Depkod = yenin.Depkod;
                    eskin.Doviz = yenin.Doviz;
                    eskin.EskiOdaKonum = yenin.EskiOdaKonum;
                    eskin.YeniOdaKonum = yenin.YeniOdaKonum;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            public UpgradeOdaFiyatPredicate(IControlRenvivel c) { cont = c; }
            public UpgradeOdaFiyatPredicate()
            {


            }

            public UpgradeOdaFiyat UpgradeOdaFiyat
            {
                get
                {
                    return _UpgradeOdaFiyat;
                }

                set
                {
                    if (_UpgradeOdaFiyat != value)
                    {
                        _UpgradeOdaFiyat = value;
                    }
                }
            }

            /// <summary>
            /// Room location before the upgrade; overwritten from the newer wrapper in esitmi.
            /// </summary>
            public OdaKonum EskiOdaKonum
            {
                get
                {
                    return _EskiOdaKonum;
                }

                set
                {
                    if (_EskiOdaKonum != value)
                    {
                        _EskiOdaKonum = value;
                    }
                }
            }
            /// <summary>
            /// Room location after the upgrade, refreshed the same way as EskiOdaKonum.
            /// </summary>
            public OdaKonum YeniOdaKonum
            {
                get
                {
                    return _YeniOdaKonum;
                }

                set
                {
                    if (_YeniOdaKonum != value)
                    {
                        _YeniOdaKonum = value;
                    }
                }
            }
            /// <summary>
            /// Currency companion, stored only on != and copied across on a match.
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
            /// <summary>
            /// Department-code companion; copied like the other three, and its setter raises no
            /// notification.
            /// </summary>
            public Depkod Depkod
            {
                get
                {
                    return _Depkod;
                }

                set
                {
                    if (_Depkod != value)
                    {
                        _Depkod = value;
                    }
                }
            }

            public override void esitle(dynamic eski, dynamic yeni)
            {

            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

        }


    }
}
