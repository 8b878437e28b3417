/*
 * Sends one invoice, with its lines and related customer, address and stay data, to an accounting
 * web service and returns the outcome as a ServisDonus. FaturaGonder picks the accounting company
 * value and hands it to FillServiceWithFatura, which builds the request from RAM and service reads
 * and calls the generated proxy once. toAscii cleans the free text fields before they are sent.
 * The service's result text, two returned XML outputs and description are copied into the result.
 * Exceptions thrown by the call or while reading its result are caught and turned into an error
 * result instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

using Velrevex.Muhasebe.WebReference;



using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;


namespace Velrevex.Muhasebe
{
    using Data = Velrevex.Interface.Data;
    using OnbParams = Velrevex.Interface.OnbParamTip;

    public class Fatura2XBis
    {
        public Fatura2XBis()
        {


        }
        /// <summary>
        /// The company value comes from the yearly parameter for the invoice year, then from the
        /// MuhasebeSirketId RAM parameter. If neither gives one, null is passed on. Nothing is
        /// awaited, so the method runs synchronously and returns an already completed task.
        /// </summary>
        public async Task<ServisDonus> FaturaGonder(Fatura fotura, string tipi)
        {
            string MuhasebeSirketKlasor = YillikParam.MuhasebeSirketiRamDen(fotura.Tarih.Year) ??
                Data
                .ReadRam<OnbParam>(s => s.Parametre == OnbParams.MuhasebeSirketId)
                .FirstOrDefault()?
                .Deger;

            return FillServiceWithFatura(fotura, tipi, MuhasebeSirketKlasor);
        }


        /// <summary>
        /// Null input returns null.
        /// </summary>
        public string toAscii(string gelen)
        {
            if (gelen == null)
                return gelen;

            gelen = gelen.Replace('Ğ', 'G');
            gelen = gelen.Replace('Ü', 'U');
            gelen = gelen.Replace('Ş', 'S');
            gelen = gelen.Replace('İ', 'I');
            gelen = gelen.Replace('Ö', 'O');
            gelen = gelen.Replace('Ç', 'C');
            gelen = gelen.Replace('ğ', 'g');
            gelen = gelen.Replace('ü', 'u');
            gelen = gelen.Replace('ş', 's');
            gelen = gelen.Replace('ı', 'i');
            gelen = gelen.Replace('ö', 'o');
            gelen = gelen.Replace('ç', 'c');
            // This removes any run of characters outside U+0000–U+00FF, so Latin-1 letters such as
            // é still pass through.
            string asciiOnly = Regex.Replace(gelen, @"[^\u0000-\u00FF]+", string.Empty);



            return asciiOnly;
        }

        ServisDonus FillServiceWithFatura(Fatura _fatura, string tipi, string muhasebeSirketi)
        {
            // Host and port read the Deger of the first matching parameter directly. A missing
            // parameter throws here, before the try block, so the exception reaches the caller
            // rather than becoming an error result.
            string ipAdresi = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParams.MuhasebeIp).FirstOrDefault().Deger;
            string portNo = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParams.MuhasebePort).FirstOrDefault().Deger;


            ServisDonus Result = new ServisDonus();
            System.Console.WriteLine("FillServiceWithFatura ...");


            TextLog.WriteToIslemLog("AcuWSCall", "FillServiceWithFatura FaturaID" + _fatura?.Id + " Tipi : " + tipi + " Muhasebe Sirketi : " + muhasebeSirketi);

            int sira = 0;
            List<asyav2toasya_faturasatiroccurs> satirlar = new List<asyav2toasya_faturasatiroccurs>();
            foreach (FaturaSira fs in _fatura.FaturaSiralar)
            {
                sira++;

                // One service row is built per invoice line. Numbers are converted with ToString
                // under the current culture. satirkdvoran is null when the line has no Kdv. Every
                // row gets the same payment value and the same reference code, taken from the
                // first folio's reservation.
                asyav2toasya_faturasatiroccurs satir = new asyav2toasya_faturasatiroccurs
                {
                    birim = Data.ReadRam<Birim>(fs.BirimId)?.Kodu,
                    hesapno = fs.Hesap,
                    miktar = (fs.Miktar).ToString(),
                    satirbirimfiyat = (fs.BirimFiyat).ToString(),
                    satirkdvoran = fs.Kdv?.Oran.ToString(),
                    satirkdvtutar = (fs.KdvTutar).ToString(),
                    satirmatrah = (fs.Matrah).ToString(),
                    satiraciklama = fs.Aciklama,
                    odeme = "DEBIT",
                    satirislemref = _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.DefGeceleme()?.FiyatKonum?.OnbReferans?.Kodu
                };

                satirlar.Add(satir);

            }






            // This starts as no error; the service outcome or the catch block overwrites it.
            Result.Hata = false;

            // ===============Webservice sınıfı=============

            var srv = new Velrevex.Muhasebe.WebReference.asyav2asya
            {

                Url = "http://" + ipAdresi + ":" + portNo + "/renvivel2web/asyav2toasya.srf"
            };

            // =============Webservice fonksiyonları için set edilecek değişkenler========
            string UblXml = "";
            // These start empty so the size log at the end has values even when the call throws.
            string FusionXml = "";
            // faturaNo is only a suffix appended after the padded invoice number. It becomes "Q"
            // when the series has tracking enabled.
            string faturaNo = "";
            string VergiKimlikNo = _fatura.TcknVkn;
            string email = "";
            string muhasebeOnekleriText = "";

            // The customer is read with its email chain included. MusteriId.Value throws if the
            // invoice has no customer.
            var musteri = Data.ReadSrv<Musteri>(_fatura.MusteriId.Value, nameof(Musteri.MusteriEmail), nameof(Musteri.MusteriEmail) + "." + nameof(MusteriEmail.Email), nameof(Musteri.MusteriEmail) + "." + nameof(MusteriEmail.Email) + "." + nameof(Email.EmailText));

            // Only the first address is kept. This value is used as-is only for the IPT type,
            // because the other branch rebuilds it.
            email = musteri?.MusteriEmail?.FirstOrDefault()?.Email?.EmailText;





            var seri = Data.ReadSrv<FaturaSeri>(_fatura.FaturaSeriId.Value);
            if (seri != null && seri.SeriTakip == true)
            {
                faturaNo += "Q";
            }


            var kurumsal = Data.ReadSrv<Kurumsal>(_fatura.KurumsalId);


            List<Folio> foliolar = new List<Folio>();

            IEnumerable<Tuple<double, string>> GenelToplamKodGrubu = null;
            List<Depkod> depkodlar;
            // Any type other than IPT, compared case-insensitively, gets the tax number override,
            // the full email list and the deduction summary.
            if (tipi.ToUpper() != "IPT")
            {
                switch (kurumsal?.VergiNoTipi)
                {
                    // For these two tax number types, the same fixed value is later sent in both
                    // tax number parameters.
                    case VergiNoTipi.Ykblstsz:
                        VergiKimlikNo = "11111111111";
                        break;
                    case VergiNoTipi.Ykblsiz:
                        VergiKimlikNo = "2222222222";
                        break;
                }


                email = "";
                // Every address is joined with a trailing separator, so two addresses a and b give
                // "a;b;".
                foreach (var item in musteri?.MusteriEmail)
                {
                    email += item.Email?.EmailText + ";";


                }
                Console.WriteLine("----email-----" + email);
                GenelToplamKodGrubu = null;
                depkodlar = Depkod.GetDepkodList();


                // Only non-deleted credit (Alacak) movements of the first folio are included.
                var ofolios = _fatura.OnburoFoliolar?.FirstOrDefault()?.Hareketler?.Where(s => !s.Silinmis && s.Depkod.BA == BorcAlacak.Alacak);

                // The movements are joined to the code list, summed per code and paired with that
                // code's name. The query is deferred, so it runs once for Count and again for the
                // loop.
                if (ofolios != null)
                GenelToplamKodGrubu = from Secili in ofolios
                                      join c in depkodlar on Secili.DepkodId equals c.Id
                                      group new { Secili, c } by new { c.Id } into GruplananBilgi

                                      select new Tuple<double, String>(GruplananBilgi.Sum(z => z.Secili.Tutar), GruplananBilgi
                                              .Select(t => t.c.Adi.ToString()).First()
                                          );

                Console.WriteLine("start if (odemerecord !=null)");

                // The foreach below is the body of this if. Credits of 100 and 50 under code X and
                // 30 under code Y produce "X=150;Y=30;".
                if (GenelToplamKodGrubu != null && GenelToplamKodGrubu.Count() > 0)


                    foreach (var item in GenelToplamKodGrubu)
                    {
                        muhasebeOnekleriText += item.Item2 + "=" + item.Item1.ToString() + ";";
                    }
                Console.WriteLine("end if (odemerecord !=null)");
            }


            // The address is read with its district, province and country so their names can be
            // sent.
            var currentadres = Data.ReadSrv<Velrevex.Data.Model.Ortak.Adres>(_fatura.AdresId, nameof(Velrevex.Data.Model.Ortak.Adres.AdresIlce), nameof(Velrevex.Data.Model.Ortak.Adres.AdresIl), nameof(Velrevex.Data.Model.Ortak.Adres.AdresUlke));
            var hesap = Data.ReadSrv<Hesap>(_fatura.HesapId.Value);

            try
            {

                // Arguments are positional and must match the proxy's order. The invoice number is
                // padded to 19 characters before the suffix, so "A1" becomes "A1" followed by 17
                // spaces, then "Q" when tracked. The voucher is sent only when the agency's
                // VoucherAdet equals 1, and an empty string otherwise. Dates use the yyyyMMdd
                // format.
                var returnReader = srv.asyav2toasya(
                    muhasebeSirketi,
                    tipi,
                    _fatura.Tarih.ToString("yyyyMMdd"),
                    _fatura.FaturaSeriVeNo.PadRight(19) + faturaNo,
                    hesap?.Kodu,
                    1.ToString(),
                    (1).ToString(),
                    (1).ToString(),
                    toAscii(kurumsal?.Unvan),
                    toAscii(kurumsal?.Unvan),
                    kurumsal?.VergiDaire,
                    VergiKimlikNo,
                    VergiKimlikNo,
                    email,
                    _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.CinTarih.ToString("yyyyMMdd"),
                    _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.CoutTarih.ToString("yyyyMMdd"),
                    _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.DefGeceleme()?.Acenta?.VoucherAdet == 1 ? _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.Voucher : "",
                    _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.DefGeceleme()?.Acenta?.Kodu,
                    _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.DefGeceleme()?.Oda.Kodu,
                    muhasebeOnekleriText,
                    toAscii(currentadres?.AdresText),
                    "",
                    "",
                    toAscii(currentadres?.AdresIl?.Adi),
                    toAscii(currentadres?.AdresIlce?.Adi),
                    toAscii(currentadres?.AdresUlke?.Adi),
                    toAscii(_fatura.Aciklama),
                    "",
                    satirlar.ToArray(),
                    out UblXml,
                    out FusionXml);
                Result.Response = returnReader.result;
                Result.DonusAlan1 = UblXml;
                Result.DonusAlan2 = FusionXml;
                Result.Aciklama = returnReader.asyav2toasyadonusaciklama;

                // Only an exact, case-sensitive "Ok" counts as success. If Response is null,
                // Equals throws and the catch block records the failure.
                if (Result.Response.Equals("Ok")) Result.Hata = false;
                else Result.Hata = true;



            }
            catch (Exception ex)
            {
                // The exception message becomes the description. Response keeps whatever value it
                // had, which is null if the call itself failed.
                Console.WriteLine("FillServiceWithFatura HATA OLUŞTU \n\n\n HATA : " + ex.Message);
                Result.Aciklama = ex.Message;
                Result.Hata = true;
            }



            // The log runs on both the success and the failure path. The null-conditional calls
            // keep a missing response from throwing.
            TextLog.WriteToIslemLog("AcuWSCall", "Fatura Tarih: " + _fatura.Tarih.ToShortDateString() + " No :" + _fatura.FaturaSeriVeNo + " Servis Bool : " + Result.Hata + " Servis Dönüşü: " + Result.Response?.ToString() + " Açıklama : " + Result.Aciklama);
            Console.WriteLine("Servis Bool :" + Result.Hata + "Servis Dönüşü : " + Result.Response?.ToString() + " \n Açıklama : " + Result.Aciklama);
            Console.WriteLine("Servis Dönüşü : " + Result.Response?.ToString() + " \n Açıklama : " + Result.Aciklama);

            // Logs the lengths of the two XML outputs returned by the service.
            Console.WriteLine("Ubl Size :" + UblXml.Length + " Xslt Size :" + FusionXml.Length);
            return Result;

        }





    }



}
