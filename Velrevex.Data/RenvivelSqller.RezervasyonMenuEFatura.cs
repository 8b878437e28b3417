/*
 * Defines small RamView subclasses nested in RenvivelSqller, each wrapping one entity (BolumSaat,
 * CrmMenuTanim, CrmRezSilSeb, Cevap, EFaturaSube, EFaturaSirket) and matching it only by Id. Where
 * esitmi is overridden here, it compares two wrappers of the same class by their entity Ids and
 * raises a "Degisti" property change on a match. kaynakvarmi compares the wrapped entity's Id with
 * the Id of a candidate object cast to the entity type. Entity setters replace the stored
 * reference only when it differs by == and raise no notification. The constructor taking
 * IControlRenvivel stores it in the inherited cont member.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Dynamic;
using Velrevex.Extensions;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public partial class BolumSaatPredicate : RamView
        {
            #region [Property]

            /// <summary>
            /// Holds the BolumSaat that kaynakvarmi compares against; it must be set before
            /// kaynakvarmi is called, because that method reads its Id without a null check.
            /// </summary>
            public BolumSaat BolumSaat
            {
                get { return _BolumSaat; }

                set
                {
                    // Skips the assignment when the same value (by ==) is already stored; nothing
                    // else happens in either case, so callers get no change event from this
                    // setter.
                    if (_BolumSaat == value) return;
                    
                    _BolumSaat = value;
                }
            }

            #endregion [Property]



            #region [Methods]

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }

            public override object GrafikVeriHazirla(object Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Returns whether gid is a BolumSaat with the same Id as the wrapped one. gid must not
            /// be null, since GetType() is called on it first. A gid of another type becomes null
            /// through the as cast, so the wrapped Id is compared against null instead of a real
            /// Id.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                // Both branches run the same comparison, so the result does not depend on which
                // label the runtime type name matches.
                switch (gid.GetType().Name)
                {
                    case "BolumSaat":
                        return BolumSaat.Id == (gid as BolumSaat)?.Id;
                   
                    default:
                        return BolumSaat.Id == (gid as BolumSaat)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

            #endregion [Methods]
        }

        /// <summary>
        /// Wraps a CrmMenuTanim and compares wrappers or candidate objects by the menu definition's
        /// Id.
        /// </summary>
        public class RezervasyonMenuTanimPredicate : RamView
        {
            #region [Field]

            private CrmMenuTanim _RezervasyonMenuTanim;

            #endregion [Field]

            #region [Event]

            /// <summary>
            /// Both arguments must be RezervasyonMenuTanimPredicate instances with a non-null
            /// RezervasyonMenuTanim; the direct casts and the Id reads throw otherwise.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eski = (RezervasyonMenuTanimPredicate) esk;
                var yeni = (RezervasyonMenuTanimPredicate) yen;

                // Only the Id decides equality: wrappers holding Id 7 and Id 7 match even if other
                // fields differ, while Id 7 and Id 8 return false without raising anything.
                if (eski.RezervasyonMenuTanim.Id == yeni.RezervasyonMenuTanim.Id)
                {
                    // Listeners on this instance are told "Degisti" only on a match, before true
                    // is returned.
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            #endregion [Event]


            #region [Constructor]

            public RezervasyonMenuTanimPredicate()
            {
            }

            /// <summary>
            /// Stores the given controller in the inherited cont member; the parameterless
            /// constructor leaves cont untouched.
            /// </summary>
            public RezervasyonMenuTanimPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #endregion [Constructor]


            #region [Property]

            public CrmMenuTanim RezervasyonMenuTanim
            {
                get { return _RezervasyonMenuTanim; }

                set
                {
                    // Assigning the same reference again is a no-op.
                    if (_RezervasyonMenuTanim == value) return;
                    
                    _RezervasyonMenuTanim = value;
                }
            }

            #endregion [Property]





            #region [Methods]

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }

            public override object GrafikVeriHazirla(object Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// The label "RezervasyonMenuTanim" is compared with the runtime type name of gid,
            /// while the cast targets CrmMenuTanim; because both branches are identical, a
            /// CrmMenuTanim gid still reaches the Id comparison through the default branch.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "RezervasyonMenuTanim":
                        return RezervasyonMenuTanim.Id == (gid as CrmMenuTanim)?.Id;
                   
                    default:
                        return RezervasyonMenuTanim.Id == (gid as CrmMenuTanim)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

            #endregion [Methods]
        }

        /// <summary>
        /// Wraps a CrmRezSilSeb and matches it to other wrappers or candidate objects by Id.
        /// </summary>
        public class CrmRezSilSebPredicate : RamView
        {
            #region [Field]

            private CrmRezSilSeb _CrmRezSilSeb;

            #endregion [Field]

            #region [Event]

            /// <summary>
            /// Requires two CrmRezSilSebPredicate arguments, each with a non-null CrmRezSilSeb; a
            /// matching Id raises "Degisti" and returns true, any other Id returns false.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eski = (CrmRezSilSebPredicate) esk;
                var yeni = (CrmRezSilSebPredicate) yen;

                if (eski.CrmRezSilSeb.Id == yeni.CrmRezSilSeb.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            #endregion [Event]


            #region [Constructor]

            public CrmRezSilSebPredicate()
            {
            }

            /// <summary>
            /// Keeps the controller in cont for use by the RamView base.
            /// </summary>
            public CrmRezSilSebPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #endregion [Constructor]


            #region [Property]

            public CrmRezSilSeb CrmRezSilSeb
            {
                get { return _CrmRezSilSeb; }

                set
                {
                    // Assignment is skipped when the incoming value equals the stored one by ==.
                    if (_CrmRezSilSeb == value) return;
                    
                    _CrmRezSilSeb = value;
                }
            }

            #endregion [Property]





            #region [Methods]

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }

            public override object GrafikVeriHazirla(object Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// gid must be non-null; a CrmRezSilSeb with the same Id yields true, and an object of
            /// any other type is cast to null and compared as such.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "CrmRezSilSeb":
                        return CrmRezSilSeb.Id == (gid as CrmRezSilSeb)?.Id;
                   
                    default:
                        return CrmRezSilSeb.Id == (gid as CrmRezSilSeb)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

            #endregion [Methods]
        }

        /// <summary>
        /// Wraps a Cevap and matches it by Id in the same way as the other predicates here.
        /// </summary>
        public class CevapPredicate : RamView
        {
            #region [Field]

            private Cevap _Cevap;

            #endregion [Field]

            #region [Event]

            /// <summary>
            /// Casts both arguments to CevapPredicate and compares their Cevap Ids; for example Ids
            /// 3 and 3 raise "Degisti" and return true, while 3 and 4 return false.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eski = (CevapPredicate) esk;
                var yeni = (CevapPredicate) yen;

                if (eski.Cevap.Id == yeni.Cevap.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            #endregion [Event]


            #region [Constructor]

            public CevapPredicate()
            {
            }

            /// <summary>
            /// Stores the supplied controller in the inherited cont member.
            /// </summary>
            public CevapPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #endregion [Constructor]


            #region [Property]

            public Cevap Cevap
            {
                get { return _Cevap; }

                set
                {
                    if (_Cevap == value) return;
                    
                    _Cevap = value;
                }
            }

            #endregion [Property]





            #region [Methods]

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }

            public override object GrafikVeriHazirla(object Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Matches only by Id: any Cevap whose Id equals the wrapped one counts, even a
            /// different instance.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "Cevap":
                        return Cevap.Id == (gid as Cevap)?.Id;
                   
                    default:
                        return Cevap.Id == (gid as Cevap)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

            #endregion [Methods]
        }

        /// <summary>
        /// Wraps an EFaturaSube and matches it to other wrappers or candidates by Id.
        /// </summary>
        public class EFaturaSubePredicate : RamView
        {
            #region [Field]

            private EFaturaSube _EFaturaSube;

            #endregion [Field]

            #region [Event]

            /// <summary>
            /// Both arguments must be EFaturaSubePredicate instances holding an EFaturaSube; equal
            /// Ids raise "Degisti" before returning true.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eski = (EFaturaSubePredicate) esk;
                var yeni = (EFaturaSubePredicate) yen;

                if (eski.EFaturaSube.Id == yeni.EFaturaSube.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            #endregion [Event]


            #region [Constructor]

            public EFaturaSubePredicate()
            {
            }

            public EFaturaSubePredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #endregion [Constructor]


            #region [Property]

            public EFaturaSube EFaturaSube
            {
                get { return _EFaturaSube; }

                set
                {
                    // Reassigning the same EFaturaSube reference leaves the field as it is.
                    if (_EFaturaSube == value) return;
                    
                    _EFaturaSube = value;
                }
            }

            #endregion [Property]





            #region [Methods]

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }

            public override object GrafikVeriHazirla(object Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Calls GetType() on gid, so a null gid throws; a non-EFaturaSube gid is cast to null,
            /// so its Id side of the comparison is null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "EFaturaSube":
                        return EFaturaSube.Id == (gid as EFaturaSube)?.Id;
                   
                    default:
                        return EFaturaSube.Id == (gid as EFaturaSube)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

            #endregion [Methods]
        }

        /// <summary>
        /// Wraps an EFaturaSirket and matches it to other wrappers or candidates by Id.
        /// </summary>
        public class EFaturaSirketPredicate : RamView
        {
            #region [Field]

            private EFaturaSirket _EFaturaSirket;

            #endregion [Field]

            #region [Event]

            /// <summary>
            /// Casts both arguments to EFaturaSirketPredicate and compares the EFaturaSirket Ids;
            /// only a match raises "Degisti" and returns true.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eski = (EFaturaSirketPredicate) esk;
                var yeni = (EFaturaSirketPredicate) yen;

                if (eski.EFaturaSirket.Id == yeni.EFaturaSirket.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }
                return false;
            }

            #endregion [Event]


            #region [Constructor]

            public EFaturaSirketPredicate()
            {
            }

            public EFaturaSirketPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #endregion [Constructor]


            #region [Property]

            public EFaturaSirket EFaturaSirket
            {
                get { return _EFaturaSirket; }

                set
                {
                    // The stored reference changes only when the new value differs by ==.
                    if (_EFaturaSirket == value) return;
                    
                    _EFaturaSirket = value;
                }
            }

            #endregion [Property]





            #region [Methods]

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }

            public override object GrafikVeriHazirla(object Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Returns true when gid is an EFaturaSirket with the wrapped entity's Id; the wrapped
            /// EFaturaSirket must already be set, since its Id is read directly.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case "EFaturaSirket":
                        return EFaturaSirket.Id == (gid as EFaturaSirket)?.Id;
                   
                    default:
                        return EFaturaSirket.Id == (gid as EFaturaSirket)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

            #endregion [Methods]
        }
    }
}
