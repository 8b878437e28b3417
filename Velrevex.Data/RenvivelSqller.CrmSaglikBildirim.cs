/*
 * Holds in-memory wrapper types, all deriving from RamView, that each carry one entity (a CRM
 * record or another model object) and answer two questions by that entity's Id. The esitmi
 * overrides take two wrappers of the same type, report them equal when their entities share an Id,
 * and raise a "Degisti" property change on the instance running the check. The kaynakvarmi
 * overrides take a raw object and report whether it carries the same Id as the wrapped entity.
 * Most wrappers get two constructors, a parameterless one and one that stores an IControlRenvivel
 * in the inherited cont field.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public partial class CrmSaglikPredicate : RamView
        {
            /// <summary>
            /// Matches a raw object against this wrapper, choosing which of its own properties to
            /// compare from the object's runtime type. A CrmKurum compares with CrmKurum.Id and a
            /// Musteri with Musteri.Id, so one wrapper can be found through any of three related
            /// records.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                // The switch uses the simple runtime type name, so a null gid throws
                // NullReferenceException here, before any case runs. A subclass with a different
                // name does not match a named case.
                switch (gid.GetType().Name)
                {
                    case "CrmSaglik":
                        return CrmSaglik.Id == ((CrmSaglik)gid)?.Id;
                    case "CrmKurum":
                        return CrmKurum.Id == ((CrmKurum)gid)?.Id;
                    case "Musteri":
                        // Example: with Musteri.Id of 12, passing a Musteri whose Id is 12 returns
                        // true, and one whose Id is 13 returns false. The property read on this
                        // instance must be non-null, or the Id access throws.
                        return Musteri.Id == ((Musteri)gid)?.Id;
                    default:
                        return CrmSaglik.Id == ((CrmSaglik)gid)?.Id;
                }
            }

            /// <summary>
            /// The override has no body, so calling it on this wrapper changes nothing.
            /// </summary>
            public override void TumBagkes()
            {
            }
        }
        /// <summary>
        /// Wraps one CrmSemptom and identifies itself only by that record's Id.
        /// </summary>
        public class CrmSemptomPredicate : RamView
        {


            /// <summary>
            /// Both arguments are cast to CrmSemptomPredicate, so passing any other type throws
            /// InvalidCastException. Only the Id is compared, so two wrappers whose other
            /// CrmSemptom fields differ still count as equal.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmSemptomPredicate)esk;
                var yenik = (CrmSemptomPredicate)yen;
                // Both wrappers need a non-null CrmSemptom, since the Id of each is read with no
                // null check. Example: Ids 7 and 7 give true, 7 and 8 give false.
                if (eskik.CrmSemptom.Id == yenik.CrmSemptom.Id)
                {
                    // The notification is raised by the instance the method runs on, which need
                    // not be esk or yen. Listeners on "Degisti" hear it only when a match is
                    // found.
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }

            public CrmSemptomPredicate() { }
            /// <summary>
            /// Stores the controller in the cont field inherited from RamView. The parameterless
            /// constructor leaves cont at whatever RamView sets it to.
            /// </summary>
            public CrmSemptomPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            CrmSemptom _CrmSemptom;
            public CrmSemptom CrmSemptom
            {
                get => _CrmSemptom;
                // The store is skipped when the new value equals the current one under !=, and no
                // change notification is raised either way.
                set { if (_CrmSemptom != value) { _CrmSemptom = value; } }
            }

            /// <summary>
            /// Returns true when gid carries the same Id as the wrapped CrmSemptom. gid must be a
            /// CrmSemptom for the cast to succeed.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmSemptom":
                            return CrmSemptom.Id == ((CrmSemptom)gid)?.Id;
                        default:
                            return CrmSemptom.Id == ((CrmSemptom)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }
        /// <summary>
        /// Wraps one CrmKurum, with equality and lookup both keyed on its Id.
        /// </summary>
        public class CrmKurumPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmKurumPredicate)esk;
                var yenik = (CrmKurumPredicate)yen;
                // Example: an old wrapper holding a CrmKurum with Id 3 and a new one whose
                // CrmKurum also has Id 3 count as the same entry, so the method notifies and
                // returns true.
                if (eskik.CrmKurum.Id == yenik.CrmKurum.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmKurum _CrmKurum;
            public CrmKurum CrmKurum
            {
                get => _CrmKurum;
                set { if (_CrmKurum != value) { _CrmKurum = value; } }
            }
            public CrmKurumPredicate() { }
            public CrmKurumPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        // A CrmKurum passed in is compared by Id with the wrapped one. A null
                        // wrapped CrmKurum throws on the Id read.
                        case "CrmKurum":
                            return CrmKurum.Id == ((CrmKurum)gid)?.Id;
                        default:
                            return CrmKurum.Id == ((CrmKurum)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmTeshis and follows the same Id-based equality and lookup as the other
        /// wrappers here.
        /// </summary>
        public class CrmTeshisPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmTeshisPredicate)esk;
                var yenik = (CrmTeshisPredicate)yen;
                // Both CrmTeshis values must be set, since the Id of each is read directly.
                if (eskik.CrmTeshis.Id == yenik.CrmTeshis.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmTeshis _CrmTeshis;
            public CrmTeshis CrmTeshis
            {
                get => _CrmTeshis;
                set { if (_CrmTeshis != value) { _CrmTeshis = value; } }
            }
            public CrmTeshisPredicate() { }
            public CrmTeshisPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmTeshis":
                            return CrmTeshis.Id == ((CrmTeshis)gid)?.Id;
                        default:
                            return CrmTeshis.Id == ((CrmTeshis)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmOda and also carries an OnbReferans. Matching in esitmi and kaynakvarmi
        /// uses CrmOda.Id alone.
        /// </summary>
        public class CrmOdaPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmOdaPredicate)esk;
                var yenik = (CrmOdaPredicate)yen;
                // Only the room record's Id is compared, so two wrappers for the same CrmOda with
                // different OnbReferans values still count as equal.
                if (eskik.CrmOda.Id == yenik.CrmOda.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmOda _CrmOda;
            public CrmOda CrmOda
            {
                get => _CrmOda;
                set { if (_CrmOda != value) { _CrmOda = value; } }
            }
            public CrmOdaPredicate() { }
            public CrmOdaPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            /// <summary>
            /// Backing field for OnbReferans, which takes no part in either esitmi or kaynakvarmi.
            /// </summary>
            OnbReferans _OnbReferans;
            public OnbReferans OnbReferans
            {
                get => _OnbReferans;
                set { if (_OnbReferans != value) { _OnbReferans = value; } }
            }

            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmOda":
                            return CrmOda.Id == ((CrmOda)gid)?.Id;
                        default:
                            return CrmOda.Id == ((CrmOda)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmRezTipUyari together with a Vip value. It is the only wrapper in this group
        /// whose equality check also changes the old instance.
        /// </summary>
        public class CrmRezTipUyariPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmRezTipUyariPredicate)esk;
                var yenik = (CrmRezTipUyariPredicate)yen;
                // When the Ids match, the new Vip is copied onto the old wrapper before notifying.
                // An entry found equal therefore takes the newer Vip while keeping its own
                // CrmRezTipUyari.
                if (eskik.CrmRezTipUyari.Id == yenik.CrmRezTipUyari.Id)
                {
                    // Example: old wrapper has Id 4 and Vip A, new wrapper has Id 4 and Vip B.
                    // After the call the old wrapper holds Vip B and the method returns true. With
                    // Ids 4 and 5 nothing is copied.
                    eskik.Vip = yenik.Vip;
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmRezTipUyari _CrmRezTipUyari;
            public CrmRezTipUyari CrmRezTipUyari
            {
                get => _CrmRezTipUyari;
                set { if (_CrmRezTipUyari != value) { _CrmRezTipUyari = value; } }
            }
            public CrmRezTipUyariPredicate() { }
            public CrmRezTipUyariPredicate(IControlRenvivel c)
            {
                cont = c;
            }
            /// <summary>
            /// Backing field for Vip. It is written through the property by the copy in esitmi.
            /// </summary>
            Vip _Vip;
            public Vip Vip
            {
                get => _Vip;
                set { if (_Vip != value) { _Vip = value; } }
            }

            /// <summary>
            /// Lookup ignores Vip and compares only the CrmRezTipUyari Id.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmRezTipUyari":
                            return CrmRezTipUyari.Id == ((CrmRezTipUyari)gid)?.Id;
                        default:
                            return CrmRezTipUyari.Id == ((CrmRezTipUyari)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmBilOnemTuru with equality and lookup both keyed on its Id.
        /// </summary>
        public class CrmBilOnemTuruPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmBilOnemTuruPredicate)esk;
                var yenik = (CrmBilOnemTuruPredicate)yen;
                // Both CrmBilOnemTuru values must be non-null for the Id reads to succeed.
                if (eskik.CrmBilOnemTuru.Id == yenik.CrmBilOnemTuru.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmBilOnemTuru _CrmBilOnemTuru;
            public CrmBilOnemTuru CrmBilOnemTuru
            {
                get => _CrmBilOnemTuru;
                set { if (_CrmBilOnemTuru != value) { _CrmBilOnemTuru = value; } }
            }
            public CrmBilOnemTuruPredicate() { }
            public CrmBilOnemTuruPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmBilOnemTuru":
                            return CrmBilOnemTuru.Id == ((CrmBilOnemTuru)gid)?.Id;
                        default:
                            return CrmBilOnemTuru.Id == ((CrmBilOnemTuru)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmBildirimTur and matches other wrappers and raw objects by its Id.
        /// </summary>
        public class CrmBildirimTurPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmBildirimTurPredicate)esk;
                var yenik = (CrmBildirimTurPredicate)yen;
                // Example: Ids 10 and 10 raise "Degisti" on this instance and give true. Ids 10
                // and 11 give false with no notification.
                if (eskik.CrmBildirimTur.Id == yenik.CrmBildirimTur.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmBildirimTur _CrmBildirimTur;
            public CrmBildirimTur CrmBildirimTur
            {
                get => _CrmBildirimTur;
                set { if (_CrmBildirimTur != value) { _CrmBildirimTur = value; } }
            }
            public CrmBildirimTurPredicate() { }
            public CrmBildirimTurPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmBildirimTur":
                            return CrmBildirimTur.Id == ((CrmBildirimTur)gid)?.Id;
                        default:
                            return CrmBildirimTur.Id == ((CrmBildirimTur)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmSonucTip, keyed on its Id for both comparison methods.
        /// </summary>
        public class CrmSonucTipPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmSonucTipPredicate)esk;
                var yenik = (CrmSonucTipPredicate)yen;
                if (eskik.CrmSonucTip.Id == yenik.CrmSonucTip.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmSonucTip _CrmSonucTip;
            public CrmSonucTip CrmSonucTip
            {
                get => _CrmSonucTip;
                set { if (_CrmSonucTip != value) { _CrmSonucTip = value; } }
            }
            public CrmSonucTipPredicate() { }
            public CrmSonucTipPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            /// <summary>
            /// gid must be a CrmSonucTip. The result is true only when its Id equals the wrapped
            /// record's Id.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmSonucTip":
                            return CrmSonucTip.Id == ((CrmSonucTip)gid)?.Id;
                        default:
                            return CrmSonucTip.Id == ((CrmSonucTip)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmYorumKaynak, keyed on its Id.
        /// </summary>
        public class CrmYorumKaynakPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmYorumKaynakPredicate)esk;
                var yenik = (CrmYorumKaynakPredicate)yen;
                // Only the Id is compared, so changes in any other CrmYorumKaynak field do not
                // make two wrappers unequal.
                if (eskik.CrmYorumKaynak.Id == yenik.CrmYorumKaynak.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmYorumKaynak _CrmYorumKaynak;
            public CrmYorumKaynak CrmYorumKaynak
            {
                get => _CrmYorumKaynak;
                set { if (_CrmYorumKaynak != value) { _CrmYorumKaynak = value; } }
            }
            public CrmYorumKaynakPredicate() { }
            public CrmYorumKaynakPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmYorumKaynak":
                            return CrmYorumKaynak.Id == ((CrmYorumKaynak)gid)?.Id;
                        default:
                            return CrmYorumKaynak.Id == ((CrmYorumKaynak)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps one CrmDurumTip, keyed on its Id.
        /// </summary>
        public class CrmDurumTipPredicate : RamView
        {
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (CrmDurumTipPredicate)esk;
                var yenik = (CrmDurumTipPredicate)yen;
                if (eskik.CrmDurumTip.Id == yenik.CrmDurumTip.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            CrmDurumTip _CrmDurumTip;
            public CrmDurumTip CrmDurumTip
            {
                get => _CrmDurumTip;
                set { if (_CrmDurumTip != value) { _CrmDurumTip = value; } }
            }
            public CrmDurumTipPredicate() { }
            public CrmDurumTipPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            /// <summary>
            /// Returns true when the given CrmDurumTip has the wrapped record's Id. A null gid
            /// throws in the GetType call.
            /// </summary>
            public override bool kaynakvarmi(object gid)
            {
                {
                    switch (gid.GetType().Name)
                    {
                        case "CrmDurumTip":
                            return CrmDurumTip.Id == ((CrmDurumTip)gid)?.Id;
                        default:
                            return CrmDurumTip.Id == ((CrmDurumTip)gid)?.Id;
                    }
                }
            }

            public override void TumBagkes()
            {
            }
        }

        public partial class BolumSaatPredicate : RamView
        {
            /// <summary>
            /// Casts both arguments to BolumSaatPredicate and compares the Id of their BolumSaat
            /// values. On a match it raises "Degisti" on this instance and returns true.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var eskik = (BolumSaatPredicate)esk;
                var yenik = (BolumSaatPredicate)yen;
                if (eskik.BolumSaat.Id == yenik.BolumSaat.Id)
                {
                    OnPropertyChanged("Degisti");
                    return true;
                }

                return false;
            }
            BolumSaat _BolumSaat;
            public BolumSaatPredicate() { }
            /// <summary>
            /// Stores the controller in the inherited cont field, as the other wrappers'
            /// constructors do.
            /// </summary>
            public BolumSaatPredicate(IControlRenvivel c)
            {
                cont = c;
            }
        }
    }
}
