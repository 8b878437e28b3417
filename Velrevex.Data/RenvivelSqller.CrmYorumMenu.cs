/*
 * Defines RAM-backed view wrappers, each a RamView subclass nested in RenvivelSqller, holding one
 * main model record and sometimes the records related to it. kaynakvarmi matches a view to a
 * record by comparing the wrapped record's Id with the Id of a dynamically typed argument. Where
 * esitmi is overridden, two views count as the same when their main records share an Id; the older
 * view then takes the newer view's related records and a "Degisti" change is raised.
 * CrmYorumAnaPredicate and CrmSaglikPredicate also expose computed text that reads RAM through
 * Velrevex.Interface.Data.ReadRam every time it is read. The property setters only store values
 * and raise no notifications.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public partial class CrmYorumAnaPredicate : RamView
        {
            /// <summary>
            /// Builds a text summary such as "Name : count" for every non-deleted CrmBildirimTur
            /// that has at least one non-deleted CrmYorumSira under this CrmYorumAna. It is
            /// computed on every get and does two RAM reads each time, so binding it to a grid that
            /// is read often repeats that work.
            /// </summary>
            public string BildirimTurleri
            {
                get
                {
                    // Materialised once so that every count in the loop below runs over the same
                    // in-memory list.
                    var yorumSira = Velrevex.Interface.Data.ReadRam<CrmYorumSira>(x => x.CrmYorumAnaId == CrmYorumAna.Id && x.Silinmis == false).ToList();
                    var lBildirimTur = Velrevex.Interface.Data.ReadRam<CrmBildirimTur>(x => x.Silinmis == false);
                    string ozet = "";
                    // Entries appear in the order ReadRam yields the notification types. The work
                    // grows with types × rows, because each type scans the whole list.
                    foreach (var bildirim in lBildirimTur)
                    {
                        int Sayi = (from x in yorumSira where x.CrmBildirimTurId == bildirim.Id select x).Count();

                        // Types with no matching rows are left out. For example, counts A=2, B=0,
                        // C=1 give "A : 2 ,C : 1 ," before the cleanup below.
                        if (Sayi != 0)
                            ozet = ozet + bildirim.Adi.Trim() + " : " + Sayi.ToString() + " ,";
                    }

                    // LastIndexOf returns -1 on an empty string and Remove(-1, 1) would throw, so
                    // the trim runs only when something was appended. Only the final comma is
                    // removed and the space before it stays, so the example becomes "A : 2 ,C : 1
                    // ".
                    if (ozet != "")
                    {
                        ozet = ozet.Remove(ozet.LastIndexOf(','), 1);
                    }

                    // Empty string when no notification type has any rows for this record.
                    return ozet;
                }
            }

            /// <summary>
            /// Same summary as BildirimTurleri, but the non-deleted CrmYorumSira rows are grouped
            /// by CrmYorumKaynakId against the non-deleted CrmYorumKaynak list. It is also
            /// recomputed on every get.
            /// </summary>
            public string YorumKaynaklari
            {
                get
                {
                    var yorumSira = Velrevex.Interface.Data.ReadRam<CrmYorumSira>(x => x.CrmYorumAnaId == CrmYorumAna.Id && x.Silinmis == false).ToList();
                    var lYorumKaynak = Velrevex.Interface.Data.ReadRam<CrmYorumKaynak>(x => x.Silinmis == false);
                    string ozet = "";
                    // Each source is counted separately and sources with zero rows are skipped, so
                    // the output lists only sources that were actually used.
                    foreach (var yorum in lYorumKaynak)
                    {
                        int Sayi = (from x in yorumSira where x.CrmYorumKaynakId == yorum.Id select x).Count();

                        if (Sayi != 0)
                            ozet = ozet + yorum.Adi.Trim() + " : " + Sayi.ToString() + " ,";
                    }

                    // The same guard against an empty summary as above. Without it, LastIndexOf
                    // would return -1 and Remove would throw.
                    if (ozet != "")
                    {
                        ozet = ozet.Remove(ozet.LastIndexOf(','), 1);
                    }

                    return ozet;
                }
            }

            /// <summary>
            /// Left empty, so calling it on this view changes nothing.
            /// </summary>
            public override void esitle(object eski, object yeni)
            {

            }

            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// True when the argument's Id equals the wrapped CrmYorumAna's Id. gid is dynamic, so
            /// the comparison is bound at run time. gid?.Id means a null gid is compared as null
            /// instead of throwing.
            /// </summary>
            public override bool kaynakvarmi(dynamic gid)
            {

                return CrmYorumAna.Id == gid?.Id;

            }

            /// <summary>
            /// C# cannot dynamically dispatch a call made through base access, so gid and list are
            /// cast to object to bind this call statically to the base implementation.
            /// </summary>
            public override bool kaynakvarmibaskamodel<T1>(dynamic gid, IControlRenvivel con, dynamic list, IRenvivelPredicate renvivelPre)
            {

                return base.kaynakvarmibaskamodel<T1>((object)gid, con, (object)list, renvivelPre);
            }

            /// <summary>
            /// Empty override, so this view does nothing when TumBagkes is called.
            /// </summary>
            public override void TumBagkes()
            {

            }
        }

        /// <summary>
        /// Wraps a Kurumsal record together with its Adres and Hesap, so they can be shown and
        /// refreshed as one row.
        /// </summary>
        public class KurumsalPredicate : RamView
        {
            private Kurumsal _Kurumsal;

            private Adres _Adres;

            private Hesap _Hesap;

            /// <summary>
            /// Both arguments must be KurumsalPredicate instances with Kurumsal set; otherwise the
            /// cast or the Id access throws. When the Ids match, the older view keeps its own
            /// Kurumsal object but takes the newer Adres and Hesap.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var oeski = (KurumsalPredicate)esk;
                var oyni = (KurumsalPredicate)yen;

                if (oeski.Kurumsal.Id == oyni.Kurumsal.Id)
                {
                    oeski.Adres = oyni.Adres;
                    oeski.Hesap = oyni.Hesap;
                    // The notification is raised on the instance running esitmi, which need not be
                    // the one passed as esk.
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else
                    return false;
            }
            
            public KurumsalPredicate()
            {
            }

            /// <summary>
            /// Stores the controller in the inherited cont field.
            /// </summary>
            public KurumsalPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public Kurumsal Kurumsal
            {
                get
                {
                    return _Kurumsal;
                }
                set
                {
                    // A value is stored only when it differs by !=. The setter raises no property
                    // change, so callers that need a UI refresh rely on the "Degisti" raised by
                    // esitmi.
                    if (_Kurumsal != value)
                    {
                        _Kurumsal = value;

                    }
                }
            }

            public Adres Adres
            {
                get
                {
                    return _Adres;
                }
                set
                {
                    if (_Adres != value)
                    {
                        _Adres = value;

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

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Both sides are null-conditional, so a view without a Kurumsal, or a null gid,
                // yields null on that side instead of throwing.
                return (Kurumsal?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps a CrmGenelInfo record together with its Dil record.
        /// </summary>
        public class CrmGenelInfoPredicate : RamView
        {
            private CrmGenelInfo _CrmGenelInfo;

            private Dil _Dil;

            /// <summary>
            /// Matches on CrmGenelInfo.Id, so both views must have CrmGenelInfo set. On a match,
            /// only Dil is carried over to the older view before "Degisti" is raised.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var oeski = (CrmGenelInfoPredicate)esk;
                var oyni = (CrmGenelInfoPredicate)yen;

                if (oeski.CrmGenelInfo.Id == oyni.CrmGenelInfo.Id)
                {
                    oeski.Dil = oyni.Dil;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else
                    return false;
            }
            
            public CrmGenelInfoPredicate()
            {
            }

            /// <summary>
            /// Keeps the controller in the inherited cont field, as the other views here do.
            /// </summary>
            public CrmGenelInfoPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public CrmGenelInfo CrmGenelInfo
            {
                get
                {
                    return _CrmGenelInfo;
                }
                set
                {
                    if (_CrmGenelInfo != value)
                    {
                        _CrmGenelInfo = value;

                    }
                }
            }

            public Dil Dil
            {
                get
                {
                    return _Dil;
                }
                set
                {
                    if (_Dil != value)
                    {
                        _Dil = value;

                    }
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Compares the wrapped CrmGenelInfo's Id with gid.Id, with null-conditional access
                // on both sides.
                return (CrmGenelInfo?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps an ATkpListeIzin record together with the Kullanici and Departman attached to it.
        /// </summary>
        public class ATkpListeIzinPredicate : RamView
        {
            private ATkpListeIzin _ATkpListeIzin;

            private Kullanici _Kullanici;

            private Departman _Departman;

            /// <summary>
            /// Two views are the same when their ATkpListeIzin Ids match, so both must have it set.
            /// Departman and Kullanici are then copied from the newer view, and the older view's
            /// ATkpListeIzin object is kept.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var oeski = (ATkpListeIzinPredicate)esk;
                var oyni = (ATkpListeIzinPredicate)yen;

                if (oeski.ATkpListeIzin.Id == oyni.ATkpListeIzin.Id)
                {
                    oeski.Departman = oyni.Departman;
                    oeski.Kullanici = oyni.Kullanici;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else
                    return false;
            }
            
            public ATkpListeIzinPredicate()
            {
            }

            public ATkpListeIzinPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public ATkpListeIzin ATkpListeIzin
            {
                get
                {
                    return _ATkpListeIzin;
                }
                set
                {
                    if (_ATkpListeIzin != value)
                    {
                        _ATkpListeIzin = value;

                    }
                }
            }

            public Kullanici Kullanici
            {
                get
                {
                    return _Kullanici;
                }
                set
                {
                    if (_Kullanici != value)
                    {
                        _Kullanici = value;

                    }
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
                    if (_Departman != value)
                    {
                        _Departman = value;

                    }
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Compares the wrapped ATkpListeIzin's Id with gid.Id. Either side may be null
                // without throwing.
                return (ATkpListeIzin?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps only a CrmMenuTanim record. It has no related records and does not override
        /// esitmi.
        /// </summary>
        public class CrmMenuTanimPredicate : RamView
        {
            private CrmMenuTanim _CrmMenuTanim;

            public CrmMenuTanimPredicate()
            {
            }

            public CrmMenuTanimPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public CrmMenuTanim CrmMenuTanim
            {
                get
                {
                    return _CrmMenuTanim;
                }
                set
                {
                    if (_CrmMenuTanim != value)
                    {
                        _CrmMenuTanim = value;

                    }
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Matches by CrmMenuTanim Id against the dynamic argument's Id.
                return (CrmMenuTanim?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps only a MenuYemek record. It follows the same pattern as CrmMenuTanimPredicate and
        /// does not override esitmi.
        /// </summary>
        public class MenuYemekPredicate : RamView
        {
            private MenuYemek _MenuYemek;

            public MenuYemekPredicate()
            {
            }

            public MenuYemekPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public MenuYemek MenuYemek
            {
                get
                {
                    return _MenuYemek;
                }
                set
                {
                    if (_MenuYemek != value)
                    {
                        _MenuYemek = value;

                    }
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Matches by MenuYemek Id. A null MenuYemek or a null gid gives null on that side
                // instead of throwing.
                return (MenuYemek?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps only a CrmPersBeg record, with no related records to carry over.
        /// </summary>
        public class CrmPersBegPredicate : RamView
        {
            private CrmPersBeg _CrmPersBeg;

            public CrmPersBegPredicate()
            {
            }

            public CrmPersBegPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public CrmPersBeg CrmPersBeg
            {
                get
                {
                    return _CrmPersBeg;
                }
                set
                {
                    if (_CrmPersBeg != value)
                    {
                        _CrmPersBeg = value;

                    }
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Matches by CrmPersBeg Id against gid.Id.
                return (CrmPersBeg?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        /// <summary>
        /// Wraps only a CrmPersBegTip record, with identity matching only.
        /// </summary>
        public class CrmPersBegTipPredicate : RamView
        {
            private CrmPersBegTip _CrmPersBegTip;

            public CrmPersBegTipPredicate()
            {
            }

            public CrmPersBegTipPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public CrmPersBegTip CrmPersBegTip
            {
                get
                {
                    return _CrmPersBegTip;
                }
                set
                {
                    if (_CrmPersBegTip != value)
                    {
                        _CrmPersBegTip = value;

                    }
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }

            public override bool kaynakvarmi(dynamic gid)
            {

                // Matches by CrmPersBegTip Id against gid.Id.
                return (CrmPersBegTip?.Id) == (gid?.Id);

            }

            public override void TumBagkes()
            {
            }
        }

        public partial class CrmSaglikPredicate : RamView
        {
            /// <summary>
            /// Main record of the view. Its Id decides whether two views are the same in esitmi.
            /// </summary>
            private CrmSaglik _CrmSaglik;

            private Oda _Oda;

            private Rez _Rez;

            /// <summary>
            /// A second Musteri reference, held separately from _Musteri and copied separately in
            /// esitmi.
            /// </summary>
            private Musteri _WebdeKayitEden;

            private Musteri _Musteri;

            private CrmKurum _CrmKurum;

            private Kullanici _Kullanici;

            private string _OtelAdi;

            private int? _R;

            /// <summary>
            /// Matches on CrmSaglik.Id, so both views must have CrmSaglik set. On a match,
            /// CrmKurum, Kullanici, Musteri, Oda and WebdeKayitEden are taken from the newer view.
            /// Rez, OtelAdi, R and CrmSaglik keep the older view's values.
            /// </summary>
            public override bool esitmi(object esk, object yen)
            {
                var oeski = (CrmSaglikPredicate)esk;
                var oyni = (CrmSaglikPredicate)yen;

                if (oeski.CrmSaglik.Id == oyni.CrmSaglik.Id)
                {
                    oeski.CrmKurum = oyni.CrmKurum;
                    oeski.Kullanici = oyni.Kullanici;
                    oeski.Musteri = oyni.Musteri;
                    oeski.Oda = oyni.Oda;
                    oeski.WebdeKayitEden = oyni.WebdeKayitEden;
                    OnPropertyChanged("Degisti");
                    return true;
                }
                else
                    return false;
            }
            
            public CrmSaglikPredicate()
            {
            }

            /// <summary>
            /// Stores the controller in the inherited cont field.
            /// </summary>
            public CrmSaglikPredicate(IControlRenvivel c)
            {
                cont = c;
            }

            public CrmSaglik CrmSaglik
            {
                get
                {
                    return _CrmSaglik;
                }
                set
                {
                    // Setters in this class only store values when they differ by != and raise
                    // nothing. Assigning a related record directly therefore does not refresh a
                    // bound view.
                    if (_CrmSaglik != value)
                    {
                        _CrmSaglik = value;

                    }
                }
            }

            public Oda Oda
            {
                get
                {
                    return _Oda;
                }
                set
                {
                    if (_Oda != value)
                    {
                        _Oda = value;

                    }
                }
            }

            public Rez Rez
            {
                get
                {
                    return _Rez;
                }
                set
                {
                    if (_Rez != value)
                    {
                        _Rez = value;

                    }
                }
            }

            public Musteri WebdeKayitEden
            {
                get
                {
                    return _WebdeKayitEden;
                }
                set
                {
                    if (_WebdeKayitEden != value)
                    {
                        _WebdeKayitEden = value;

                    }
                }
            }

            public Musteri Musteri
            {
                get
                {
                    return _Musteri;
                }
                set
                {
                    if (_Musteri != value)
                    {
                        _Musteri = value;

                    }
                }
            }

            public CrmKurum CrmKurum
            {
                get
                {
                    return _CrmKurum;
                }
                set
                {
                    if (_CrmKurum != value)
                    {
                        _CrmKurum = value;

                    }
                }
            }

            public Kullanici Kullanici
            {
                get
                {
                    return _Kullanici;
                }
                set
                {
                    if (_Kullanici != value)
                    {
                        _Kullanici = value;

                    }
                }
            }

            public string OtelAdi
            {
                get
                {
                    return _OtelAdi;
                }
                set
                {
                    if (_OtelAdi != value)
                    {
                        _OtelAdi = value;

                    }
                }
            }

            public int? R
            {
                get
                {
                    return _R;
                }
                set
                {
                    if (_R != value)
                    {
                        _R = value;

                    }
                }
            }

            /// <summary>
            /// Looks up the Musteri whose key is Kullanici.MusteriId on every get. It returns ""
            /// when no Kullanici is set, but null when the lookup finds nothing, because ?.
            /// short-circuits. Callers therefore see two different "empty" values.
            /// </summary>
            public string KullaniciAdi
            {
                get
                {
                    if (Kullanici == null)
                        return "";
                    else
                        return Velrevex.Interface.Data.ReadRam<Musteri>(Kullanici.MusteriId)?.Adsoyad;
                }
            }

            public override void esitle(object eski, object yeni)
            {
                throw new NotImplementedException();
            }
            public override dynamic GrafikVeriHazirla(dynamic Data)
            {
                throw new NotImplementedException();
            }
        }
    }
}
