/*
 * Provides the accounting module's shared helpers: message boxes, lookup column hiding, conversion
 * of a dictionary to a list, invoice series numbering and calls to the accounting web service.
 * Series numbering centres on BosSeriListesiAl, which validates a series for a SeriNoAl request
 * and computes the free numbers for the request date. FaturaSeriAl takes the smallest of those
 * numbers, and FaturaSeriUygunmu checks an invoice's own number against them. SeriNoAl carries
 * inputs in and carries results, error text and a FaturaNoCheck code back out, so callers read its
 * fields after the call as well as the return value. The two web service methods build an http
 * address from in-memory parameters and report failures in returned fields instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Velrevex.Muhasebe
{
    using Data = Velrevex.Interface.Data;
    using EnParametre = Velrevex.Interface.OnbParamTip;

    public class MuhasebeUIService
    {
        #region xtramessagebox
        public static void HataMesajiVer(string mesaj)
        {
            GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Tamam,
                   RenvivelMessageBoxIcon.Error);
        }

        public static void BilgiMesajiVer(string mesaj)
        {
            GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Tamam,
                   RenvivelMessageBoxIcon.Information);
        }
        /// <summary>
        /// Shows one error box per message, in list order; an empty list shows nothing.
        /// </summary>
        public static void HataMesajiVer(List<string> mesajlar)
        {
            foreach (string mesaj in mesajlar)
            {
                GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Tamam,
                    RenvivelMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows one information box per message, in list order; an empty list shows nothing.
        /// </summary>
        public static void BilgiMesajiVer(List<string> mesajlar)
        {
            foreach (string mesaj in mesajlar)
            {
                GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Tamam,
                    RenvivelMessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// ForceInitialize and PopulateColumns run first so the column collection is rebuilt from
        /// the data source before anything is hidden. Any column whose FieldName is not in
        /// kolonAdlari is hidden. The match uses default string equality, so it is case-sensitive,
        /// and an empty array hides every column.
        /// </summary>
        public static void LookUpKolonGizle(LookUpEditRenvivel lookUpEdit, string[] kolonAdlari)
        {
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();

            foreach (LookUpColumnInfo column in lookUpEdit.Properties.Columns)
            {
                if (!kolonAdlari.Contains(column.FieldName))
                {
                    lookUpEdit.Properties.Columns[column.FieldName].Visible = false;
                }
            }

            // Refresh redraws the editor so the hidden columns take effect at once; the
            // repository-item overload below has no such call.
            lookUpEdit.Refresh();
        }
        /// <summary>
        /// Same hiding rule as the editor overload, applied to a repository item, such as one
        /// shared by grid cells.
        /// </summary>
        public static void LookUpKolonGizle(RepositoryItemLookUpEditRenvivel lookUpEdit, params string[] kolonAdlari)
        {
            lookUpEdit.ForceInitialize();
            lookUpEdit.PopulateColumns();

            foreach (LookUpColumnInfo column in lookUpEdit.Columns)
            {
                if (!kolonAdlari.Contains(column.FieldName))
                {
                    lookUpEdit.Columns[column.FieldName].Visible = false;
                }
            }
        }

        /// <summary>
        /// Turns each dictionary entry into a CastEnum, with the key as Id and the value as Name,
        /// in the dictionary's enumeration order; an empty dictionary gives an empty list.
        /// </summary>
        public static List<CastEnum> CastEnumClass(Dictionary<int, string> degerler)
        {
            var list = new List<CastEnum>();
            foreach (KeyValuePair<int, string> valuePair in degerler)
            {
                list.Add(new CastEnum
                {
                    Id = valuePair.Key,
                    Name = valuePair.Value,
                });
            }
            return list;
        }

    }
    public class CastEnum
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public static class MuhasebeStatik
    {

        /// <summary>
        /// These are the result codes written by BosSeriListesiAl. A source mismatch and a date
        /// outside the series' validity both map to SeriKullanımDisiIstek.
        /// </summary>
        public enum FaturaNoCheck
        {
            SeriTanimsiz,
            SeriKullanımDisiIstek,
            SeriOtomatikDegil,
            SeriAktifDegil,
            SeriBos,
            SeriBosYerYok,
            SeriNull,
            SeriKaynakTutmuyor,
            /// <summary>The number is free in its series (the check's passing answer).</summary>
            Uygun = SeriBos
        }
        /// <summary>
        /// Checks whether the invoice's own number is still free in its series on the invoice date.
        /// A series with SeriTakip false is accepted at once. Otherwise the number must appear in
        /// BosSeriListesiAl's free list, and an error from that call passes its code straight
        /// through.
        /// </summary>
        public static FaturaNoCheck FaturaSeriUygunmu(Fatura fatura)
        {
            var serimodel = Data.ReadSrv<FaturaSeri>(s => s.Id == fatura.FaturaSeriId).FirstOrDefault();

            SeriNoAl tekserialma;
            List<int> listenumara;

            if (!fatura.FaturaSeriId.HasValue) return FaturaNoCheck.SeriNull;
            if (serimodel.SeriTakip == false) return FaturaNoCheck.SeriBos;

            // No SeriKaynak is set, so BosSeriListesiAl skips its source check for this request.
            tekserialma = new SeriNoAl { HangiSeri = serimodel.Seri, Tarih = fatura.Tarih.Date };
            listenumara = MuhasebeStatik.BosSeriListesiAl(tekserialma);
            if (tekserialma.Hata) return tekserialma.faturaNoCheck;
            if (listenumara == null) return FaturaNoCheck.SeriBosYerYok;

            if (listenumara.Contains(fatura.FaturaNo.Value))
            {
                return FaturaNoCheck.SeriBos;
            }
            else
            {

                return FaturaNoCheck.SeriBosYerYok;
            }

        }

        /// <summary>
        /// Hata is set true first and cleared only after every check passes. Each early return
        /// therefore leaves Hata true, HataMesaj and faturaNoCheck set, and an empty list.
        /// </summary>
        public static List<int> BosSeriListesiAl(SeriNoAl gelen)
        {

            var yenimuhacontext = datastatic._dbContext.YeniContext();
            var rsseri = new Repository<FaturaSeri>(yenimuhacontext);


            // The series and its Faturalar are read through a repository built on yenimuhacontext,
            // the same context whose SaveChanges follows the counter increment below.
            var dm = Data.ReadSrv<FaturaSeri>(s => s.Seri == gelen.HangiSeri, new[] { "Faturalar" }, rsseri).FirstOrDefault();
            var bosnoliste = new List<int>();
            gelen.Hata = true;
            if (dm == null)
            {
                gelen.HataMesaj = "Seri -> " + gelen.HangiSeri + " tanımlaması bulunamadı.";
                gelen.faturaNoCheck = FaturaNoCheck.SeriTanimsiz;
                return bosnoliste;
            }
            else if (gelen.SeriKaynak != null && gelen.SeriKaynak != dm.Kaynak)
            {
                gelen.HataMesaj = "Seri -> " + gelen.HangiSeri + " tanımlaması Kaynak olarak " +
                                  dm.Kaynak.ToString() + " kullanıyor" + Environment.NewLine + "Istenilen Kaynak -> " +
                                  gelen.SeriKaynak.ToString();
                gelen.faturaNoCheck = FaturaNoCheck.SeriKullanımDisiIstek;
                return bosnoliste;

            }
            else if (dm.BaslangicTarihi > gelen.Tarih | dm.BitisTarihi < gelen.Tarih)
            {
                gelen.HataMesaj = "Seri -> " + gelen.HangiSeri + " kullanım tarihleri dışında bir istekte bulundu.\n" +
                                  "Bas.Tarihi :" + dm.BaslangicTarihi.ToShortDateString() + "\n" + "Bit.Tarihi :" +
                                  dm.BitisTarihi.ToShortDateString();
                gelen.faturaNoCheck = FaturaNoCheck.SeriKullanımDisiIstek;
                return bosnoliste;
            }



            if (!dm.Otomatik)
            {
                gelen.HataMesaj = "Seri -> " + gelen.HangiSeri + " otomatik sayaç değil !!!";
                gelen.faturaNoCheck = FaturaNoCheck.SeriOtomatikDegil;
                return bosnoliste;
            }
            if (dm.Pasif)
            {
                gelen.HataMesaj = "Seri -> " + gelen.HangiSeri + " aktif değil !!!";
                gelen.faturaNoCheck = FaturaNoCheck.SeriAktifDegil;
                return bosnoliste;
            }

            int bugun = 0; int baslangic;

            // The highest non-deleted number dated before the request date becomes the base. If
            // there is none, FirstOrDefault yields null and the series' BaslangicNo is used.
            int? enbusayi = dm.Faturalar.Where(s => s.Tarih.Date < gelen.Tarih.Date && !s.Silinmis).OrderByDescending(x => x.FaturaNo).Select(x => x.FaturaNo).Take(1).FirstOrDefault();

            baslangic = enbusayi ?? dm.BaslangicNo;
            gelen.FaturaSeriId = dm.Id;
            gelen.Hata = false;

            // Without series tracking, every call advances BaslangicNo and saves it, so even a
            // call made only to look consumes a number. The single new value is returned.
            if (dm.SeriTakip != true)
            {
                dm.BaslangicNo++;
                yenimuhacontext.SaveChanges();
                bugun = dm.BaslangicNo;
                var donlist = new List<int>();
                donlist.Add(bugun);
                return donlist;
            }
            else
            {
                // These are the numbers already used on the request date. They are the ones
                // excluded from the free range.
                bosnoliste = dm.Faturalar.Where(s => s.Tarih.Date == (gelen.Tarih.Date) && !s.Silinmis).OrderBy(x => x.FaturaNo).Select(f => Convert.ToInt32(f.FaturaNo)).ToList();
                enbusayi = dm.Faturalar.Where(s => s.Tarih.Date > (gelen.Tarih.Date) && !s.Silinmis).OrderBy(x => x.FaturaNo).Select(x => x.FaturaNo).Take(1).FirstOrDefault();
                // The upper bound is the lowest number used after the request date. With none, it
                // is set two past the last number used today, or two past the base, so the range
                // reaches one number beyond.
                bugun = enbusayi ?? 0;
                if (bugun == 0)
                {
                    bugun = bosnoliste.Count > 0 ? bosnoliste.Last() + 2 : baslangic + 2;
                }
                try
                {
                    // Range covers baslangic+1 to bugun-1. Example: base 100, numbers {101,103}
                    // used today, none later: bugun = 105, Range(101,4) gives 101..104, minus used
                    // numbers gives {102,104}. If a later invoice is 103 and none were used today,
                    // the result is {101,102}.
                    return (Enumerable.Range(baslangic + 1, (bugun - 1) - baslangic).Except(bosnoliste).ToList());
                }
                catch (Exception)
                {
                    // A negative count (a later number at or below the base) makes Range throw.
                    // The caller then receives null rather than a list.
                    return (null);
                }
            }

        }


        /// <summary>
        /// Asks the accounting service to update the e-invoice number for a document on a date,
        /// with the date sent as yyyyMMdd.
        /// </summary>
        public static ServisDonus EfaturaNoGuncelle(DateTime Tarih, string BelgeNo)
        {

            var IPAdresi = Data.ReadRam<OnbParam>(s => s.Parametre == EnParametre.MuhaSplIP)?.FirstOrDefault(
                )
                        ?.Deger;

            // The company comes from the yearly parameter for the date's year first, then falls
            // back to the general MuhasebeSirketi parameter.
            var muhasebesirketi = YillikParam.MuhasebeSirketiRamDen(Tarih.Year) ??
                                  Data.ReadRam<OnbParam>(s => s.Parametre == EnParametre.MuhasebeSirketi)
                                      ?.FirstOrDefault()?.Deger;

            var portnumarasi = Data.ReadRam<OnbParam>(s => s.Parametre == EnParametre.MuhaWSPort)?.FirstOrDefault(
                                  )
                              ?.Deger;


            var seviye2url = $"http://{IPAdresi}:{portnumarasi}/";

            var muhaclient =
                new MuhaWSClient(seviye2url, new List<string>
                {
                    "application/json",
                });

            ServisDonus serviscevap = new ServisDonus();
            try
            {
                var response =
                    muhaclient.Get<string>("api/EfaturaNoGuncelle?Tarih=" + Tarih.ToString("yyyyMMdd") + "&BelgeNo=" + BelgeNo + "&MuhasebeSirketi=" + muhasebesirketi);

                serviscevap = response.Result;
            }
            catch (Exception xr)
            {
                serviscevap.Hata = true;
                serviscevap.Aciklama = xr.Message;
            }

            return serviscevap;
        }

        /// <summary>
        /// Classifies a tax or identity number as an e-invoice or e-archive party through the
        /// accounting service. Every failure returns Belirsiz with HataAciklama set, and shows a
        /// message only when Uyariver is true.
        /// </summary>
        public static EfaturaEarsivKullanicisimiDonus EfaturaEarsivKullanicisimi(string TcknVkn, bool Uyariver = true, string Coklubaglantistr = "")
        {
            EfaturaEarsivKullanicisimiDonus cevap = new EfaturaEarsivKullanicisimiDonus();
            string muhasebesirketi = "";
            string IPAdresi = "";
            string portnumarasi = "";

            // For this user type, a fixed Efatura answer is returned without calling the service.
            if (IFSToRenvivel.IsIfsUser())
            {
                cevap.EfaturaEarsivTip = FaturaETipi.Efatura;
                cevap.EfaturaGecisTarihi = new DateTime(200, 1, 1);
                cevap.FirmaAdi="VelreVex Test";
                return cevap;
            }

            // An empty or blank Coklubaglantistr means the address comes from the in-memory
            // parameters. Otherwise it is read as "host:port".
            if (string.IsNullOrEmpty(Coklubaglantistr) || string.IsNullOrWhiteSpace(Coklubaglantistr))
            {
                IPAdresi = Data.ReadRam<OnbParam>(s => s.Parametre == EnParametre.MuhaSplIP)?.FirstOrDefault()?.Deger;
                portnumarasi = Data.ReadRam<OnbParam>(s => s.Parametre == EnParametre.MuhaWSPort)?.FirstOrDefault()?.Deger;

            }
            else
            {
                var parcalar = Coklubaglantistr.Split(':');
                IPAdresi = parcalar[0];
                portnumarasi = parcalar[1];

            }

            var seviye2url = $"http://{IPAdresi}:{portnumarasi}/";

            var muhaclient =
                new MuhaWSClient(seviye2url, new List<string>
                {
                    "application/json",
                });
            try
            {
                var response =
                    muhaclient.Get<string>("api/EKullanici?TcknVkn=" + TcknVkn + "&MuhasebeSirketi=" + muhasebesirketi);

                var serviscevap = response.Result;
                // There are two error layers: the transport result is checked here, and the
                // service's own ServisDonus inside Response is checked next.
                if (serviscevap.Hata)
                {
                    cevap.HataAciklama = "Misafirin / Kurumun Efatura / Earşiv Kayıt durumu sorgulanamadı \n Açıklama :" +
                                         serviscevap.Aciklama;
                    if (Uyariver) GenelStaticler.UserMessages.MesajVer(cevap.HataAciklama);
                    cevap.EfaturaEarsivTip = FaturaETipi.Belirsiz;

                    return cevap;
                }
                var xbis = (ServisDonus)serviscevap.Response;
                if (xbis.Hata)
                {
                    cevap.HataAciklama = "Xbis web servis hatası \n Açıklama :" + xbis.Aciklama + "\n Ek Açıklama : " + xbis.DonusAlan1;
                    if (Uyariver) GenelStaticler.UserMessages.MesajVer(cevap.HataAciklama);
                    cevap.EfaturaEarsivTip = FaturaETipi.Belirsiz;

                    return cevap;
                }

                cevap.FirmaAdi = xbis.Aciklama;
                // A Response of "OK" classifies the party as e-archive; any other successful reply
                // is treated as e-invoice. FirmaAdi takes the service's Aciklama either way.
                if (xbis.Response.Equals("OK"))
                {
                    cevap.EfaturaEarsivTip = FaturaETipi.Earsiv;
                }
                else cevap.EfaturaEarsivTip = FaturaETipi.Efatura;

                return cevap;
            }
            catch (Exception xr)
            {
                cevap.EfaturaEarsivTip = FaturaETipi.Belirsiz;
                // The whole exception text is appended, not just its message.
                cevap.HataAciklama = "Hata Oluştu ...\n Acıklama : " + xr;
                if (Uyariver) GenelStaticler.UserMessages.MesajVer(cevap.HataAciklama);
                return cevap;
            }
        }

        /// <summary>
        /// Gets the next number for a series and date: the smallest free number from
        /// BosSeriListesiAl. On success, the number and the full invoice number are written into
        /// gelen.
        /// </summary>
        public static bool FaturaSeriAl(SeriNoAl gelen)
        {
            gelen.Hata = false;
            List<int> noliste = BosSeriListesiAl(gelen);
            if (gelen.Hata) return false;
            // A null list, from the range failure, shows a message box but leaves Hata false and
            // HataMesaj unset.
            if (noliste == null)
            {
                GenelStaticler.UserMessages.MesajVer("Seri de Bos Numara Bulunamadi");
                return false;
            }
            int bugun = noliste.Count > 0 ? noliste.Min() : 0;

            // An empty free list gives 0 here, which is reported as a failure.
            if (bugun < 1)
            {
                gelen.Hata = true;
                gelen.HataMesaj = "Seri -> " + gelen.HangiSeri + " " + gelen.Tarih.ToShortDateString() + "tarihi için yeni seri numarası alınamadı !!!";
                return false;
            }

            gelen.FaturaNoSadeceNumara = bugun;
            // The number is zero-padded to eight digits after the series text, for example series
            // "ABC" with 42 gives "ABC00000042".
            gelen.FaturaNoTum = gelen.HangiSeri + gelen.FaturaNoSadeceNumara.ToString("D8");
            gelen.Hata = false;

            return true;
        }





    }



    /// <summary>
    /// This is a request and result holder for series numbering. SeriKaynak, HangiSeri and Tarih
    /// are inputs, and a null SeriKaynak skips the source check. The remaining fields are filled by
    /// BosSeriListesiAl and FaturaSeriAl.
    /// </summary>
    public class SeriNoAl
    {
        public EnumFaturaSeriKaynak? SeriKaynak;
        public string HangiSeri;
        public DateTime Tarih;

        public string FaturaNoTum;
        public int FaturaNoSadeceNumara;
        public int FaturaSeriId;
        public bool Hata = false;
        public string HataMesaj;
        public Fatura Fatura;
        public MuhasebeStatik.FaturaNoCheck faturaNoCheck;

    }

}
