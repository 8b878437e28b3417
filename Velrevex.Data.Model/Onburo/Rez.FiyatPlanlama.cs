/*
 * Sets the price of one night of this reservation and copies that price onto the night's Hesayr
 * entries. FiyatPlanlamaYap works in two modes. Given a FiyatPlan, it updates or creates the plan
 * on the night it matches, by Id for a saved night or by Gun for an unsaved one. Given null, it
 * takes the night from _gecem and the amount from _tutar, and always adds a new plan. It then
 * writes the amount into one Hesayr entry, picked by its FormulSira having Sira 0 and, for saved
 * nights, by the agency's formula. Nights come from Gecelemeler, and formulas and agencies come
 * from Data.ReadRam.
 */
#region Using

using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using Newtonsoft.Json;
using Z.EntityFramework.Plus;

#endregion

namespace Velrevex.Data.Model.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class Rez : BaseModelData, ITumBilbordlu, ICachelenecek<Rez>, IUzakKopyalama, IUzakKopyala, IFormIslem, IRenvivelIslem, IslemYetkiKontrol, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, ICin, ITopluIslem, IEkle, ICout, IFolioGit, IFormIslemDar, IExtention, IRoomChange, IHesayrAc, IGecelemeAc, IFiyatHesapla, IExtraFolioAc, ICinIptal, ICoutIptal, IBlokajIptal, IVarsayilanKaydet, IDokumanYazdir, IIptal, ISilRezGeriAl, IKopyala, IShareEt, IShareEt2, IShareCoz, ISil, IFiyatPlanlama, INotluModel, ICogalt, IBlokajKilit, IErkenCout, IKonumUpgrade, IPreCin, IOnlineRezBilgi, IRezDetayBilgi, ICekGir, IPrint, IHesSorgula, IKvkkSoru, IDysOperasyon, IRezExtraIndirim, IKaynakFolio, IPosKartTanim, IKapiKartYap
    {
        /// <summary>
        /// In null mode, _gecem must be given and its Gun must match a night in Gecelemeler, and
        /// _tutar is the amount. hotelrunnermi only matters in that mode, and only when the night
        /// has no Hesayr entry yet.
        /// </summary>
        public void FiyatPlanlamaYap(FiyatPlan fiyatplan, Geceleme _gecem = null, double _tutar = 0,bool hotelrunnermi=false)
        {
            // Holds the existing plan of the matched night. In null mode it stays null, so a fresh
            // plan is always created below.
            FiyatPlan fp = null;
            if (fiyatplan != null)
            {
                // A saved night's Id is copied when GecelemeId is still unset, so the match by Id
                // below finds it. An unsaved night has Id 0 and is matched by Gun instead.
                if (fiyatplan.GecelemeId == 0 && fiyatplan.Geceleme?.Id > 0)
                {
                    fiyatplan.GecelemeId = fiyatplan.Geceleme.Id;
                }

                if (fiyatplan.Geceleme?.Id > 0)
                {
                    // Only the night's first plan is looked at. An existing plan is overwritten
                    // below instead of getting a second plan beside it.
                    fp = Gecelemeler.FirstOrDefault(x => x.Id == fiyatplan.GecelemeId)
                        .FiyatPlanlar.FirstOrDefault();
                }
                else
                {
                    fp = Gecelemeler.FirstOrDefault(x => x.Gun == fiyatplan.Geceleme.Gun).FiyatPlanlar.FirstOrDefault();
                }
            }

            if (fp == null)
            {
                // The night Id is 0 when the night is unsaved. In that case the plan is tied to
                // the night through the collection it is added to, not through GecelemeId.
                var yeni = new FiyatPlan
                {
                    GecelemeId = fiyatplan == null ? _gecem.Id : fiyatplan.Geceleme.Id,
                    Tutar = fiyatplan == null ? _tutar : fiyatplan.Tutar,
                    Silinmis = false,
                    SirketId = OnburoParams.Sid
                };

                if (fiyatplan == null)
                {
                    Gecelemeler.FirstOrDefault(x => x.Gun == _gecem.Gun).FiyatPlanlar.Add(yeni);
                }
                else
                {
                    // GecelemeId was copied above from a saved night, so a positive value means
                    // the night can be found by Id.
                    if (fiyatplan.GecelemeId > 0)
                    {
                        Gecelemeler.FirstOrDefault(x => x.Id == fiyatplan.GecelemeId).FiyatPlanlar.Add(yeni);
                    }
                    else
                    {
                        Gecelemeler.FirstOrDefault(x => x.Gun == fiyatplan.Geceleme.Gun).FiyatPlanlar.Add(yeni);
                    }
                }
            }
            else
            {
                fp.Tutar = fiyatplan.Tutar;
                // Clearing Silinmis makes a plan that was marked deleted count again with the new
                // amount.
                fp.Silinmis = false;
            }

            // In null mode, only the night's first Hesayr entry is priced. One is created if the
            // night has none.
            if (fiyatplan == null)
            {
                var _hesayr=Gecelemeler.FirstOrDefault(x => x.Gun == _gecem.Gun).Hesayrler.FirstOrDefault();
                if (_hesayr==null)
                {
                   // The default entry uses the first non-deleted FormulSira with Sira 0 from the
                   // in-memory cache.
                   var _varsayilankonsept=Data.ReadRam<FormulSira>(x => x.Sira == 0 && !x.Silinmis).FirstOrDefault();
                    Gecelemeler.FirstOrDefault(x => x.Gun == _gecem.Gun).Hesayrler.Add(new Hesayr() { FormulSiraId = _varsayilankonsept.Id });
                    // The list was empty before the Add, so reading the first entry again returns
                    // the one just added.
                    _hesayr=Gecelemeler.FirstOrDefault(x => x.Gun == _gecem.Gun).Hesayrler.FirstOrDefault();
                    try
                    {
                        if (hotelrunnermi)
                        {
                            // The reservation is turned into JSON and priced by the database
                            // function fiyathesapla. Rate ids are taken from the result for this
                            // night.
                            var _fiyathesaplajson=JsonFiyatHesapla(this);
                            var _query = "";
                            // Single quotes are doubled so the JSON stays inside the SQL string
                            // literal before it is cast to json.
                            _query = $"select * from fiyathesapla('{_fiyathesaplajson?.Replace("'", "''")}'::json)";

                            var _dt = staticbag.DataSetAlExternalConnect(_query);
                            var _tablo = _dt.Tables[0];
                            if (_tablo != null)
                            {
                                // Each id is set only if it is still unset. It comes from the
                                // first row dated _gecem.Gun that has a non-null value. For
                                // example, rows (that day, null) and (that day, 7) give RateId 7.
                                if (_hesayr?.RateId == null)
                                {
                                    foreach (DataRow row in _tablo.Rows)
                                    {
                                        var _tarih = row.Field<DateTime>("r_tarih");
                                        if (_tarih==_gecem.Gun)
                                        {
                                            var _rateid = row.Field<int?>("r_rateid");
                                            if (_rateid != null)
                                            {
                                                _hesayr.RateId = _rateid;
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (_hesayr?.KonumHamFiyatId == null)
                                {
                                    foreach (DataRow row in _tablo.Rows)
                                    {
                                        var _tarih = row.Field<DateTime>("r_tarih");
                                        if (_tarih == _gecem.Gun)
                                        {
                                            var _rateid = row.Field<int?>("r_konumhamfiyatid");
                                            if (_rateid != null)
                                            {
                                                _hesayr.KonumHamFiyatId = _rateid;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception e)
                    {
                    }
                }

                // This runs whether the lookup succeeded or threw. After an exception, the ids
                // stay null. The amount is zeroed first and only set when the entry's FormulSira
                // has Sira 0, so an entry with any other formula ends at 0.
                _hesayr.Tutar = 0;
                var _varsayilankonseptcin = Data.ReadRam<FormulSira>(x => x.Id == _hesayr.FormulSiraId && x.Sira == 0).FirstOrDefault();
                if (_varsayilankonseptcin != null)
                {
                    // fiyatplan is null in this branch, so the amount is always _tutar.
                    _hesayr.Tutar = fiyatplan == null ? _tutar : fiyatplan.Tutar;
                }
            }
            else
            {
                if (fiyatplan.Geceleme.Id > 0)
                {
                    // Marks that an entry already took the amount, so only one entry gets it.
                    var acentaligg = false;
                    var _geceleme = Gecelemeler.FirstOrDefault(x => x.Id == fiyatplan.GecelemeId);
                    // The agency's formula is null when the agency is not in the cache or has no
                    // formula. In that case the first loop assigns nothing.
                    var formulid = Data.ReadRam<Acenta>(_geceleme.AcentaId)?.FormulId;
                    // Every non-deleted entry is zeroed first. Only the first one whose FormulSira
                    // has Sira 0 and the agency's FormulId gets the amount. Example: Sira-0
                    // entries with formulas A and B, and agency formula B, give A=0 and B=amount.
                    foreach (var _hesayr in _geceleme.Hesayrler
                        .Where(x => !x.Silinmis))
                    {
                        _hesayr.Tutar = 0;
                        var _varsayilankonsept = Data
                            .ReadRam<FormulSira>(x => x.Id == _hesayr.FormulSiraId && x.Sira == 0)
                            .FirstOrDefault();
                        if (_varsayilankonsept?.FormulId != null)
                        {
                            if ((formulid != null) && (_varsayilankonsept.FormulId == formulid.Value)&&(acentaligg==false))
                            {
                                _hesayr.Tutar = fiyatplan.Tutar;
                                acentaligg = true;
                            }
                            
                        }
                    }

                    // Fallback when no entry matched the agency's formula: the first Sira-0 entry
                    // takes the amount. This also applies when the agency has no formula.
                    if (acentaligg==false)
                    {
                        // The entries are already zeroed, so this loop only hands the amount to
                        // the first Sira-0 entry.
                        foreach (var _hesayr in _geceleme.Hesayrler.Where(x => !x.Silinmis))
                        {
                            var _varsayilankonsept = Data
                                .ReadRam<FormulSira>(x => x.Id == _hesayr.FormulSiraId && x.Sira == 0)
                                .FirstOrDefault();
                            if (_varsayilankonsept!=null)
                            {
                                if (acentaligg == false)
                                {
                                    _hesayr.Tutar = fiyatplan.Tutar;
                                    acentaligg = true;
                                }

                            }
                        }
                    }
                }
                else
                {
                    // For an unsaved night, only the entry with the default FormulSira is touched.
                    // Other entries keep their amounts, unlike on the saved-night path.
                    var formulSira = Data.ReadRam<FormulSira>(x => x.Sira == 0 && !x.Silinmis).FirstOrDefault();
                    var hesayrlar = Gecelemeler.FirstOrDefault(x => x.Gun == fiyatplan.Geceleme.Gun).Hesayrler.ToList();
                    var knsyt = hesayrlar.FirstOrDefault(x => x.FormulSiraId == formulSira.Id);
                    // If no entry has the default FormulSira, a new one is added that already
                    // carries the amount. Otherwise the existing entry's amount is replaced.
                    if (knsyt == null)
                    {
                        Gecelemeler.FirstOrDefault(x => x.Gun == fiyatplan.Geceleme.Gun).Hesayrler.Add(
                            new Hesayr
                            {
                                FormulSiraId = formulSira.Id,
                                Tutar = fiyatplan.Tutar
                            });
                    }
                    else
                    {
                        knsyt.Tutar = fiyatplan.Tutar;
                    }
                }
            }
        }
    }
}
