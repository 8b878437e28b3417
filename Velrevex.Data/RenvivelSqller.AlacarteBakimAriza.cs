/*
 * Declares, inside the static partial class, a group of RamView-derived wrappers that each hold
 * one main record plus related lookup records and text fields. Each wrapper treats two instances
 * as the same entry when their main records share an Id: esitmi raises "Degisti" on a match, and
 * kaynakvarmi tests a given object against that Id. The OperasyonPredicate part shown here adds
 * the reverse direction. When an id property name arrives in Iddegistimi, it re-reads the related
 * record through ReadRam and passes its seven held records to ModelBagla in TumBagkes. The plain
 * property setters only store values and raise nothing themselves.
 */
using Npgsql;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model;
using Lin = Npgsql.NpgsqlConnection;
using LiQu = System.Data.Entity;
using BakimTipi = Velrevex.Data.Model.Crm.BakimTipi;


namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {




        public partial class OperasyonPredicate : RamView
        {
            /// <summary>
            /// Called with the name of a changed property. It refreshes the held lookup record that
            /// depends on that id, so that Departman, BolumYer and IstipiTum keep pointing at the
            /// records named by the current ids.
            /// </summary>
            protected override void Iddegistimi(string pn)
            {

                // nameof yields only the bare member name, so the labels are "DepartmanId",
                // "BolumYerId" and "IstipiTumId". Any other name matches no case, and nothing is
                // reloaded.
                switch (pn)
                {  
                    case nameof(OperasyonEk2.DepartmanId):
                        // Departman is keyed by the id on OperasyonEk2, while the two cases below
                        // read their ids from Operasyon. For example, a change to "DepartmanId"
                        // reloads only Departman, using OperasyonEk2.DepartmanId.
                        Departman = Velrevex.Interface.Data.ReadRam<Departman>(OperasyonEk2.DepartmanId);
                        break;
                    case nameof(Operasyon.BolumYerId):
                        // Reads the BolumYer record whose id is currently held in
                        // Operasyon.BolumYerId and replaces the held BolumYer with it.
                        BolumYer = Velrevex.Interface.Data.ReadRam<BolumYer>(Operasyon.BolumYerId);
                        break;
                    case nameof(Operasyon.IstipiTumId):
                        // Same pattern for IstipiTum. The read happens after the id has been set,
                        // so the fetched record matches the new value.
                        IstipiTum = Velrevex.Interface.Data.ReadRam<IstipiTum>(Operasyon.IstipiTumId);
                        break;
                }

            }

            /// <summary>
            /// Passes each of the seven backing fields to ModelBagla with false. The fields are
            /// used directly rather than through properties, and the four Operasyon records come
            /// before the three lookup records.
            /// </summary>
            public override void TumBagkes()
            {
                ModelBagla(_Operasyon, false);
                ModelBagla(_OperasyonEk, false);
                ModelBagla(_OperasyonEk2, false);
                ModelBagla(_OperasyonTarih, false);
                ModelBagla(_Departman, false);
                ModelBagla(_BolumYer, false);
                ModelBagla(_IstipiTum, false);
            }
        }






        /// <summary>
        /// Wraps one AlacarteDepBaglanti together with its table definition, currency, Depkod, fee
        /// type and three restaurant text fields. Only the AlacarteDepBaglanti Id takes part in
        /// matching.
        /// </summary>
        public class AlacarteDepBaglantiPredicate : RamView
        {
            #region Fields

            /// <summary>
            /// The record whose Id decides equality in esitmi and matching in kaynakvarmi. The
            /// other fields never affect those results.
            /// </summary>
            private AlacarteDepBaglanti _AlacarteDepBaglanti;
            private RestoranBolumMasaTanim _RestoranBolumMasaTanim;
            private Doviz _Doviz;
            private Depkod _Depkod;
            /// <summary>
            /// The three restaurant strings are stored as given. Nothing in this class derives them
            /// from RestoranBolumMasaTanim.
            /// </summary>
            private string _RestaurantAdi;
            private string _RestaurantBolum;
            private string _RestaurantMasa;
            private CrmAlRezFolyoUcretTipi _CrmAlRezFolyoUcretTipi;
            #endregion

            /// <summary>
            /// Casts both arguments to this type, so any other type throws InvalidCastException,
            /// and a null AlacarteDepBaglanti on either side throws NullReferenceException. When
            /// the Ids match, "Degisti" is raised on the instance this method is called on, not on
            /// esk or yen, and true is returned. When they differ, false is returned with no
            /// notification.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                AlacarteDepBaglantiPredicate z = (AlacarteDepBaglantiPredicate)esk;
                AlacarteDepBaglantiPredicate b = (AlacarteDepBaglantiPredicate)yen;
                if (z.AlacarteDepBaglanti.Id == b.AlacarteDepBaglanti.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Leaves the inherited cont unset; only the other constructor assigns it.
            /// </summary>
            public AlacarteDepBaglantiPredicate()
            {
                
            }

            /// <summary>
            /// Keeps the given control in the inherited cont field for later use by the base class.
            /// </summary>
            public AlacarteDepBaglantiPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public AlacarteDepBaglanti AlacarteDepBaglanti
            {
                get
                {
                    return _AlacarteDepBaglanti;
                }
                set
                {
                    // The check only skips storing an identical value. No change notification is
                    // raised on either path.
                    if (_AlacarteDepBaglanti == value)
                        return; 

                    _AlacarteDepBaglanti = value;
                }
            }

            public RestoranBolumMasaTanim RestoranBolumMasaTanim
            {
                get
                {
                    return _RestoranBolumMasaTanim;
                }
                set
                {
                    if (_RestoranBolumMasaTanim == value)
                        return; 

                    _RestoranBolumMasaTanim = value;
                } 
            }
            public Doviz Doviz
            {
                get
                {
                    return _Doviz;
                }
                set
                {
                    if (_Doviz == value)
                        return; 

                    _Doviz = value;
                } 
            }
            public Depkod Depkod
            {
                get
                {
                    return _Depkod;
                }
                set
                {
                    if (_Depkod == value)
                        return; 

                    _Depkod = value;
                } 
            }
            #endregion
            #region Restoran Ek Alanlar
            public string RestaurantAdi
            {
                get { return _RestaurantAdi; }
                // String == compares by content, so assigning an equal string held in a different
                // instance leaves the existing reference in place.
                set
                {
                        if (_RestaurantAdi == value) return; _RestaurantAdi = value;
                }
            }
            public string RestaurantBolum
            {
                get { return _RestaurantBolum; }
                set
                {
                        if (_RestaurantBolum == value) return; _RestaurantBolum = value;
                }
            }
            public string RestaurantMasa
            {
                get { return _RestaurantMasa; }
                set
                {
                        if (_RestaurantMasa == value) return; _RestaurantMasa = value;
                }
            }
            
            public CrmAlRezFolyoUcretTipi CrmAlRezFolyoUcretTipi
            {
                get { return _CrmAlRezFolyoUcretTipi; }
                set
                {
                    if (_CrmAlRezFolyoUcretTipi == value) return; _CrmAlRezFolyoUcretTipi = value;
                }
            }
            #endregion

            /// <summary>
            /// Binds nothing, unlike OperasyonPredicate, whose TumBagkes hands its records to
            /// ModelBagla.
            /// </summary>
            public override void TumBagkes()
            {
            }

            /// <summary>
            /// Always returns null, so this wrapper supplies no chart data.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Switches on the runtime type name, but both branches run the same comparison. If gid
            /// is an AlacarteDepBaglanti with the same Id, the result is true. For any other type,
            /// `as` yields null and the Id is compared against null. A null gid throws
            /// NullReferenceException at GetType.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(AlacarteDepBaglanti):
                        return AlacarteDepBaglanti.Id == (gid as AlacarteDepBaglanti)?.Id;
                    default:
                        return AlacarteDepBaglanti.Id == (gid as AlacarteDepBaglanti)?.Id;
                }
            }

            /// <summary>
            /// Does nothing; no fields are copied from eski to yeni.
            /// </summary>
            public override void esitle(object eski, object yeni)
            {
                
            }

        }



        /// <summary>
        /// Same wrapper pattern keyed on AlacarteDepBaglantiEk. It also holds the parent
        /// AlacarteDepBaglanti and a DepkodAdi string where the other wrapper holds a Depkod
        /// record.
        /// </summary>
        public class AlacarteDepBaglantiEkPredicate : RamView
        {
            #region Fields

            private AlacarteDepBaglantiEk _AlacarteDepBaglantiEk;
            private Vip _Vip;
            private string _RezervasyonTürü;
            private AlacarteDepBaglanti _AlacarteDepBaglanti;
            private string _DepkodAdi;
            private CrmAlRezFolyoUcretTipi _CrmAlRezFolyoUcretTipi;
            private Doviz _Doviz;
            private string _RestaurantAdi;
            private string _RestaurantBolum;
            private string _RestaurantMasa;
            #endregion

            /// <summary>
            /// Matches two wrappers by the Id of AlacarteDepBaglantiEk only, not by the parent
            /// AlacarteDepBaglanti. Wrong argument types or a null record throw, as in
            /// AlacarteDepBaglantiPredicate.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                AlacarteDepBaglantiEkPredicate z = (AlacarteDepBaglantiEkPredicate)esk;
                AlacarteDepBaglantiEkPredicate b = (AlacarteDepBaglantiEkPredicate)yen;
                if (z.AlacarteDepBaglantiEk.Id == b.AlacarteDepBaglantiEk.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public AlacarteDepBaglantiEkPredicate()
            {
                
            }

            public AlacarteDepBaglantiEkPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public AlacarteDepBaglantiEk AlacarteDepBaglantiEk
            {
                get
                {
                    return _AlacarteDepBaglantiEk;
                }
                set
                {
                    if (_AlacarteDepBaglantiEk == value)
                        return; 

                    _AlacarteDepBaglantiEk = value;
                }
            }

            public Vip Vip
            {
                get
                {
                    return _Vip;
                }
                set
                {
                    if (_Vip == value)
                        return; 

                    _Vip = value;
                } 
            }
            /// <summary>
            /// The identifier contains a non-ASCII letter, so references to it must use the same
            /// spelling. The value is compared by string content in the setter.
            /// </summary>
            public string RezervasyonTürü
            {
                get
                {
                    return _RezervasyonTürü;
                }
                set
                {
                    if (_RezervasyonTürü == value)
                        return; 

                    _RezervasyonTürü = value;
                } 
            }
            /// <summary>
            /// The parent record is held for display alongside the extension, but esitmi and
            /// kaynakvarmi ignore it.
            /// </summary>
            public AlacarteDepBaglanti AlacarteDepBaglanti
            {
                get
                {
                    return _AlacarteDepBaglanti;
                }
                set
                {
                    if (_AlacarteDepBaglanti == value)
                        return; 

                    _AlacarteDepBaglanti = value;
                } 
            }
            public string DepkodAdi
            {
                get
                {
                    return _DepkodAdi;
                }
                set
                {
                    if (_DepkodAdi == value)
                        return; 

                    _DepkodAdi = value;
                } 
            }
            public CrmAlRezFolyoUcretTipi CrmAlRezFolyoUcretTipi
            {
                get
                {
                    return _CrmAlRezFolyoUcretTipi;
                }
                set
                {
                    if (_CrmAlRezFolyoUcretTipi == value)
                        return; 

                    _CrmAlRezFolyoUcretTipi = value;
                } 
            }
            public Doviz Doviz
            {
                get
                {
                    return _Doviz;
                }
                set
                {
                    if (_Doviz == value)
                        return; 

                    _Doviz = value;
                } 
            }
            public string RestaurantAdi
            {
                get { return _RestaurantAdi; }
                set
                {
                        if (_RestaurantAdi == value) return; _RestaurantAdi = value;
                }
            }
            public string RestaurantBolum
            {
                get { return _RestaurantBolum; }
                set
                {
                        if (_RestaurantBolum == value) return; _RestaurantBolum = value;
                }
            }
            public string RestaurantMasa
            {
                get { return _RestaurantMasa; }
                set
                {
                        if (_RestaurantMasa == value) return; _RestaurantMasa = value;
                }
            }
            #endregion

            public override void TumBagkes()
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Both branches compare against AlacarteDepBaglantiEk.Id. Passing the parent
            /// AlacarteDepBaglanti instead makes `as` yield null, so it never matches by its own
            /// Id.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(AlacarteDepBaglantiEk):
                        return AlacarteDepBaglantiEk.Id == (gid as AlacarteDepBaglantiEk)?.Id;
                    default:
                        return AlacarteDepBaglantiEk.Id == (gid as AlacarteDepBaglantiEk)?.Id;
                }
            }

            /// <summary>
            /// Empty, so calling it leaves both objects unchanged.
            /// </summary>
            public override void esitle(object eski, object yeni)
            {
                
            }

        }



        /// <summary>
        /// The smallest form of the pattern: a single CrmEmail record that serves both as the
        /// content and as the identity.
        /// </summary>
        public class CrmEmailPredicate : RamView
        {
            #region Fields

            private CrmEmail _CrmEmail;
            #endregion

            /// <summary>
            /// Equal CrmEmail Ids give true and a "Degisti" notification on this instance. A null
            /// CrmEmail on either wrapper throws before any comparison.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                CrmEmailPredicate z = (CrmEmailPredicate)esk;
                CrmEmailPredicate b = (CrmEmailPredicate)yen;
                if (z.CrmEmail.Id == b.CrmEmail.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public CrmEmailPredicate()
            {
                
            }

            public CrmEmailPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public CrmEmail CrmEmail
            {
                get
                {
                    return _CrmEmail;
                }
                set
                {
                    if (_CrmEmail == value)
                        return; 

                    _CrmEmail = value;
                }
            }
            #endregion

            public override void TumBagkes()
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Compares the held CrmEmail Id with gid's Id when gid is a CrmEmail. Any other type
            /// gives a null right-hand side.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(CrmEmail):
                        return CrmEmail.Id == (gid as CrmEmail)?.Id;
                    default:
                        return CrmEmail.Id == (gid as CrmEmail)?.Id;
                }
            }

            public override void esitle(object eski, object yeni)
            {
                
            }

        }



        /// <summary>
        /// Wraps one BakimStok with its location, extension, type, inventory and work-type records.
        /// It is the only wrapper here whose esitmi refreshes the matched old entry.
        /// </summary>
        public class BakimStokPredicate : RamView
        {
            #region Fields

            private BakimStok _BakimStok;
            private BolumYer _BolumYer;
            private BakimStokEk _BakimStokEk;
            /// <summary>
            /// BakimTipi resolves to the Crm model type through the alias at the top of the file,
            /// not to any other type of that name.
            /// </summary>
            private BakimTipi _BakimTipi;
            private BakimEnvanter _BakimEnvanter;
            private IstipiTum _IstipiTum;
            #endregion

            /// <summary>
            /// When the BakimStok Ids match, the five related records are copied from yen into esk
            /// through their setters before "Degisti" is raised. Handlers therefore see esk already
            /// carrying the new lookups. BakimStok itself is not copied. On a mismatch esk is left
            /// untouched and false is returned.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                BakimStokPredicate z = (BakimStokPredicate)esk;
                BakimStokPredicate b = (BakimStokPredicate)yen;
                if (z.BakimStok.Id == b.BakimStok.Id)
                {
                    // Copies go through the setters, so each field whose reference is already
                    // equal is simply kept.
                    z.BakimEnvanter = b.BakimEnvanter;
                    z.BakimStokEk = b.BakimStokEk;
                    z.BakimTipi = b.BakimTipi;
                    z.BolumYer = b.BolumYer;
                    z.IstipiTum = b.IstipiTum;
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public BakimStokPredicate()
            {
                
            }

            public BakimStokPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public BakimStok BakimStok
            {
                get
                {
                    return _BakimStok;
                }
                set
                {
                    if (_BakimStok == value)
                        return; 

                    _BakimStok = value;
                }
            }

            public BolumYer BolumYer
            {
                get
                {
                    return _BolumYer;
                }
                set
                {
                    if (_BolumYer == value)
                        return; 

                    _BolumYer = value;
                }
            }

            public BakimStokEk BakimStokEk
            {
                get
                {
                    return _BakimStokEk;
                }
                set
                {
                    if (_BakimStokEk == value)
                        return; 

                    _BakimStokEk = value;
                }
            }

            public BakimTipi BakimTipi
            {
                get
                {
                    return _BakimTipi;
                }
                set
                {
                    if (_BakimTipi == value)
                        return; 

                    _BakimTipi = value;
                }
            }

            public BakimEnvanter BakimEnvanter
            {
                get
                {
                    return _BakimEnvanter;
                }
                set
                {
                    if (_BakimEnvanter == value)
                        return; 

                    _BakimEnvanter = value;
                }
            }

            public IstipiTum IstipiTum
            {
                get
                {
                    return _IstipiTum;
                }
                set
                {
                    if (_IstipiTum == value)
                        return; 

                    _IstipiTum = value;
                }
            }
            #endregion

            public override void TumBagkes()
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Only the BakimStok Id counts. A BakimEnvanter or BakimTipi passed as gid becomes
            /// null through `as` and is compared against null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(BakimStok):
                        return BakimStok.Id == (gid as BakimStok)?.Id;
                    default:
                        return BakimStok.Id == (gid as BakimStok)?.Id;
                }
            }

            public override void esitle(object eski, object yeni)
            {
                
            }

        }



        /// <summary>
        /// Holds a single BakimTipi, which is the Crm model type per the alias, and uses its Id as
        /// identity.
        /// </summary>
        public class BakimTipiPredicate : RamView
        {
            #region Fields

            private BakimTipi _BakimTipi;
            #endregion

            /// <summary>
            /// Matches by BakimTipi.Id and raises "Degisti" on this instance on a match. The cast
            /// and null rules are the same as in the other wrappers.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                BakimTipiPredicate z = (BakimTipiPredicate)esk;
                BakimTipiPredicate b = (BakimTipiPredicate)yen;
                if (z.BakimTipi.Id == b.BakimTipi.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public BakimTipiPredicate()
            {
                
            }

            public BakimTipiPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public BakimTipi BakimTipi
            {
                get
                {
                    return _BakimTipi;
                }
                set
                {
                    if (_BakimTipi == value)
                        return; 

                    _BakimTipi = value;
                }
            }
            #endregion

            public override void TumBagkes()
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// If gid is a BakimTipi, the result is the Id comparison. Otherwise the held Id is
            /// compared against null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(BakimTipi):
                        return BakimTipi.Id == (gid as BakimTipi)?.Id;
                    default:
                        return BakimTipi.Id == (gid as BakimTipi)?.Id;
                }
            }

            public override void esitle(object eski, object yeni)
            {
                
            }

        }



        /// <summary>
        /// Single-record wrapper for BakimEnvanter. Its members appear in a different order, but
        /// each behaves like those of the other single-record wrappers.
        /// </summary>
        public class BakimEnvanterPredicate : RamView
        {
            #region Fields

            private BakimEnvanter _BakimEnvanter;
            #endregion

            /// <summary>
            /// Both arguments must be BakimEnvanterPredicate with non-null BakimEnvanter. Matching
            /// Ids give true plus a "Degisti" notification.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                BakimEnvanterPredicate z = (BakimEnvanterPredicate)esk;
                BakimEnvanterPredicate b = (BakimEnvanterPredicate)yen;
                if (z.BakimEnvanter.Id == b.BakimEnvanter.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public BakimEnvanterPredicate()
            {
                
            }

            public BakimEnvanterPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public BakimEnvanter BakimEnvanter
            {
                get
                {
                    return _BakimEnvanter;
                }
                set
                {
                    if (_BakimEnvanter == value)
                        return; 

                    _BakimEnvanter = value;
                }
            }
            #endregion

            public override void esitle(object eski, object yeni)
            {
                
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Matches gid against the held BakimEnvanter Id, so a null held record throws
            /// NullReferenceException here.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(BakimEnvanter):
                        return BakimEnvanter.Id == (gid as BakimEnvanter)?.Id;
                    default:
                        return BakimEnvanter.Id == (gid as BakimEnvanter)?.Id;
                }
            }

            public override void TumBagkes()
            {
            }

        }



        /// <summary>
        /// Pairs an ArizaGorevli with a Departman record. Departman is only stored as assigned;
        /// nothing here reloads it from an id, unlike OperasyonPredicate.
        /// </summary>
        public class ArizaGorevliPredicate : RamView
        {
            #region Fields

            private ArizaGorevli _ArizaGorevli;
            private Departman _Departman;
            #endregion

            /// <summary>
            /// Identity is ArizaGorevli.Id alone. Two wrappers for the same ArizaGorevli but
            /// different Departman values still compare as equal.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                ArizaGorevliPredicate z = (ArizaGorevliPredicate)esk;
                ArizaGorevliPredicate b = (ArizaGorevliPredicate)yen;
                if (z.ArizaGorevli.Id == b.ArizaGorevli.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public ArizaGorevliPredicate()
            {
                
            }

            public ArizaGorevliPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public ArizaGorevli ArizaGorevli
            {
                get
                {
                    return _ArizaGorevli;
                }
                set
                {
                    if (_ArizaGorevli == value)
                        return; 

                    _ArizaGorevli = value;
                }
            }

            public Departman Departman
            {
                get
                {
                    return _Departman;
                }
                set
                {
                    if (_Departman == value)
                        return; 

                    _Departman = value;
                }
            }
            #endregion


            public override void TumBagkes()
            {
            }

            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }

            /// <summary>
            /// Returns true only for an ArizaGorevli carrying the same Id. Any other type,
            /// including a Departman, is compared as null.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                switch (gid.GetType().Name)
                {
                    case nameof(ArizaGorevli):
                        return ArizaGorevli.Id == (gid as ArizaGorevli)?.Id;
                    default:
                        return ArizaGorevli.Id == (gid as ArizaGorevli)?.Id;
                }
            }

            public override void esitle(object eski, object yeni)
            {
                
            }

        }



        public partial class ArizaTakipSablonPredicate : RamView
        {
            #region Fields

            /// <summary>
            /// ArizaTakipSablon supplies the identity, and IstipiTum is a related record stored
            /// beside it.
            /// </summary>
            private ArizaTakipSablon _ArizaTakipSablon;
            private IstipiTum _IstipiTum;
            #endregion

            /// <summary>
            /// Matches by ArizaTakipSablon.Id and raises "Degisti" on this instance. IstipiTum is
            /// neither compared nor copied.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                ArizaTakipSablonPredicate z = (ArizaTakipSablonPredicate)esk;
                ArizaTakipSablonPredicate b = (ArizaTakipSablonPredicate)yen;
                if (z.ArizaTakipSablon.Id == b.ArizaTakipSablon.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public ArizaTakipSablonPredicate()
            {
                
            }

            public ArizaTakipSablonPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            #region Properties

            public ArizaTakipSablon ArizaTakipSablon
            {
                get
                {
                    return _ArizaTakipSablon;
                }
                set
                {
                    if (_ArizaTakipSablon == value)
                        return; 

                    _ArizaTakipSablon = value;
                }
            }

            public IstipiTum IstipiTum
            {
                get
                {
                    return _IstipiTum;
                }
                set
                {
                    if (_IstipiTum == value)
                        return; 

                    _IstipiTum = value;
                }
            }
            #endregion

            /// <summary>
            /// Binds nothing, so the held records are never passed to ModelBagla by this wrapper.
            /// </summary>
            public override void TumBagkes()
            {
            }

            /// <summary>
            /// Returns null, so no chart data is produced for this wrapper.
            /// </summary>
            public override object GrafikVeriHazirla(object Data)
            {
                return null;
            }
        }


    }
}
