/*
 * Sends invoices, e-invoice user lookups and e-invoice number updates to a SOAP service through
 * the generated asyav2asyaSoapPortClient, and turns each reply into a ServisDonus. Each public
 * method first builds a new client with CreateWSClient, which can point it at a given URL, and
 * then hands off to a private method. That method calls the service, blocks on the task's Result,
 * copies reply fields into the shared ServisSonuc, and sets Hata from the reply's status text or
 * from a caught exception. Sending an invoice is the largest path: FillServiceWithFatura reads
 * OnbParam settings from the in-memory store and builds one request line per invoice row. It then
 * adds reservation, customer, address and grouped charge data before calling the service. The
 * client and the result object are instance fields shared by every call on one instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.RenvivelCobol
{
    using FaturaExport2WS;

    public class AcuWsCall
    {
        /// <summary>
        /// Parameter numbers compared with OnbParam.Parametre, cast to int, when settings are read
        /// from the in-memory store with ReadRam; each constant selects one setting row.
        /// </summary>
        const int ParamReferansKodKullan = 2;
        const int ParamReferansNereden = 29;
        /// <summary>
        /// The literal 67 also appears inside the remote dblink query in FillServiceWithFatura, so
        /// that query and this constant must be changed together.
        /// </summary>
        const int ParamIslemReferans = 67;
        const int ParamAcuRapor6066 = 137;

        /// <summary>
        /// CreateWSClient replaces this on every public call; the private methods use it without a
        /// null check, so they only work after that call has run.
        /// </summary>
        asyav2asyaSoapPortClient Client;
        /// <summary>
        /// Created once per instance and returned by every public method. Each call overwrites only
        /// the fields it sets, so a field can keep a value from an earlier call on the same
        /// instance. For example, EfaturaNoGuncelleSonuc never writes DonusAlan2.
        /// </summary>
        ServisDonus ServisSonuc = new ServisDonus();
        public AcuWsCall()
        {
        }
        #region public metod
        /// <summary>
        /// tipi is sent as islemturu. When tipi is "IPT" in any letter case, the identity
        /// rewriting, email reset and payment summary steps are skipped. muhasebeSirketi becomes
        /// hotelcode.
        /// </summary>
        public ServisDonus Faturagonder(Velrevex.Data.Model.Ortak.Fatura fatura,string ServisUrl , string tipi, string muhasebeSirketi)
        {
            CreateWSClient(ServisUrl);
            return FillServiceWithFatura(fatura,  tipi, muhasebeSirketi);
        }
        public ServisDonus EKullaniciSorgula(string TcknVkn , string ServisUrl, string muhasebeSirketi)
        {
            CreateWSClient(ServisUrl);
            return GetEKullaniciSonuc(TcknVkn, muhasebeSirketi);
        }
        public ServisDonus EfaturaNoGuncelle(string Tarih, string BelgeNo , string muhasebeSirketi , string ServisUrl)
        {
            CreateWSClient(ServisUrl);
            return EfaturaNoGuncelleSonuc(Tarih, BelgeNo, muhasebeSirketi);
        }
        #endregion
        #region private methods
        private ServisDonus GetEKullaniciSonuc(string TcknVkn ,string muhasebeSirketi)
        {
            ServisSonuc.Hata = false;
            try
            {
                // The arguments are the company code, an empty string and the tax or ID number, in
                // that order. Result blocks until the call ends, and a failure arrives as an
                // AggregateException whose Message is stored in Aciklama.
                Task<asyav2efatciResponse> result = Client.asyav2efatciAsync(muhasebeSirketi, "", TcknVkn);
                ServisSonuc.Response = result.Result.asyav2efatcidonus.asyav2efatciresult;
                ServisSonuc.DonusAlan1 = result.Result.asyav2efatcidonus.asyav2efatcidurum;
                ServisSonuc.DonusAlan2 = result.Result.asyav2efatcidonus.asyav2efatcigiristarih;
                ServisSonuc.Aciklama = result.Result.asyav2efatcidonus.asyav2efatciunvan;
                // "OK" and "HATA" are compared after ToUpper and both count as a recognised reply,
                // so Hata only marks an unrecognised status. For example, "ok" gives Hata false
                // and "TIMEOUT" gives Hata true; a service-side "HATA" is still visible through
                // Response.
                if (ServisSonuc.Response.ToString().ToUpper().Equals("OK") || ServisSonuc.Response.ToString().ToUpper().Equals("HATA"))
                    ServisSonuc.Hata = false;
                else
                    ServisSonuc.Hata = true;
            }
            catch (Exception ex)
            {
                ServisSonuc.Aciklama = ex.Message;
                ServisSonuc.Hata = true;
                // The fixed marker in DonusAlan1 separates a local exception from a service reply;
                // Response and DonusAlan2 keep whatever they held before.
                ServisSonuc.DonusAlan1 = "Catch Exception in GetEkullaniciSonuc";
            }
            return ServisSonuc;
        }
        private ServisDonus EfaturaNoGuncelleSonuc(string Tarih, string BelgeNo, string muhasebeSirketi)
        {

            ServisSonuc.Hata = false;
            try
            {
                // The arguments are company, document number and date, in that order. Tarih is
                // passed on exactly as the caller gave it.
                Task<asyaefatnodonResponse> result = 
                    Client.asyaefatnodonAsync(muhasebeSirketi,BelgeNo,Tarih);

                ServisSonuc.Response = result.Result.asyaefatnodondonus.asyaefatnodonresult;
                ServisSonuc.DonusAlan1 = result.Result.asyaefatnodondonus.asyaefatnodonefaturano;
                ServisSonuc.Aciklama = result.Result.asyaefatnodondonus.asyaefatnodondonusaciklama;
                // Accepts a third status, "HATA-OK", in addition to the two that the user lookup
                // accepts.
                if (ServisSonuc.Response.ToString().ToUpper().Equals("OK")
                    || ServisSonuc.Response.ToString().ToUpper().Equals("HATA")
                    || ServisSonuc.Response.ToString().ToUpper().Equals("HATA-OK")
                    )
                    ServisSonuc.Hata = false;
                else
                    ServisSonuc.Hata = true;
            }
            catch (Exception ex)
            {
                ServisSonuc.Aciklama = ex.Message;
                ServisSonuc.Hata = true;
                ServisSonuc.DonusAlan1 = "Catch Exception in EfaturaNoGuncelleSonuc";
            }
            return ServisSonuc;
        }
        #region fatura webServise gönder
        /// <summary>
        /// Makes text fit the service by replacing twelve specific two-byte character encodings
        /// with plain letters and then deleting anything outside Latin-1. Every free-text request
        /// field goes through it.
        /// </summary>
        public string toAscii(string gelen)
        {
            // Null or empty input returns "" rather than null, so request fields built from
            // missing data arrive as empty strings.
            if (String.IsNullOrEmpty(gelen))
                return "";

            string ilk = "";
            for (int i = 0; i < gelen.Length; i++)
            {
                // Each character is encoded on its own with Encoding.Default, and
                // BitConverter.ToString writes its bytes as hyphen-separated hex; for example, "A"
                // becomes "41". Only the twelve listed patterns are replaced, and any other
                // character is copied unchanged. The patterns only match when Encoding.Default
                // produces those byte sequences.
                Byte[] bytes = System.Text.Encoding.Default.GetBytes(gelen[i].ToString());
                string deger = System.BitConverter.ToString(bytes);
                switch (deger)
                {
                    case "C4-9E":
                        ilk += "G";
                        break;
                    case "C3-9C":
                        ilk += "U";
                        break;
                    case "C5-9E":
                        ilk += "S";
                        break;
                    case "C4-B0":
                        ilk += "I";
                        break;

                    case "C3-96":
                        ilk += "O";
                        break;
                    case "C3-87":
                        ilk += "C";
                        break;


                    case "C4-9F":
                        ilk += "g";
                        break;
                    case "C3-BC":
                        ilk += "u";
                        break;
                    case "C5-9F":
                        ilk += "s";
                        break;
                    case "C4-B1":
                        ilk += "i";
                        break;

                    case "C3-B6":
                        ilk += "o";
                        break;
                    case "C3-A7":
                        ilk += "c";
                        break;
                    default:
                        ilk += gelen[i].ToString();
                        break;
                }
            }
            // After the mapping, every run of characters outside U+0000–U+00FF is removed, so
            // "a€b" becomes "ab". Latin-1 characters such as "é" are not in the table and survive.
            string sonuc = System.Text.RegularExpressions.Regex.Replace(ilk, @"[^\u0000-\u00FF]+", string.Empty);
            return sonuc;
        }
        /// <summary>
        /// Builds the asyav2toasya request from the invoice and its first folio and sends it. The
        /// line loop runs outside the try block, so errors there, such as a bad boolean setting or
        /// a missing folio, leave the method as exceptions instead of becoming Hata.
        /// </summary>
        private ServisDonus FillServiceWithFatura(Velrevex.Data.Model.Ortak.Fatura _fatura,  string tipi, string muhasebeSirketi)
        {
            // _fatura?.Id tolerates a null invoice here, but later lines dereference _fatura
            // directly.
            Console.WriteLine("FillServiceWithFatura FaturaID" + _fatura?.Id + " Tipi : " + tipi + " Muhasebe Sirketi : " + muhasebeSirketi);

            int Sira = 0;
            string acuRapor6066Sir = "";
            // Convert.ToBoolean on the setting text accepts only "true" or "false", ignoring case.
            // Any other text throws FormatException before the try block is reached.
            var acuRaporParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == ParamAcuRapor6066).FirstOrDefault();
            bool AcuRapor6066 = false;
            if (acuRaporParam != null && acuRaporParam.Deger != null)
                AcuRapor6066 = Convert.ToBoolean(acuRaporParam.Deger);

            List<asyav2toasya_faturasatiroccurs> v_satirlar = new List<asyav2toasya_faturasatiroccurs>();
            foreach (var OrderedSira in _fatura.FaturaSiralar.OrderBy(x => x.Sira))
            {
                Sira++;

                // Numbers are converted with ToString in the current culture. satirkdvoran is null
                // when the row has no Kdv. Every line carries odeme "DEBIT" and the exchange rate
                // of the whole invoice.
                var ZVSatire = new asyav2toasya_faturasatiroccurs
                {
                    birim = OrderedSira.Birim.Kodu,
                    hesapno = OrderedSira.Hesap,
                    miktar = OrderedSira.Miktar.ToString(),
                    satirbirimfiyat = OrderedSira.BirimFiyat.ToString(),
                    satirkdvoran = OrderedSira.Kdv?.Oran.ToString(),
                    satirkdvtutar = OrderedSira.KdvTutar.ToString(),
                    satirmatrah = OrderedSira.Matrah.ToString(),
                    satiraciklama = toAscii(OrderedSira.Aciklama),
                    satirdovizkuru = _fatura.KurDegeri.ToString(),
                    konvermatrah = OrderedSira.KVMatrah.ToString(),
                    konvertutar = OrderedSira.KVTutar.ToString(),
                    konveroran = OrderedSira.KVOran.ToString(),
                    odeme = "DEBIT"
                };

                // The reference settings are read again for each row with the same result, so all
                // lines use the same reference source. A null Deger converts to false.
                bool referansKodKullan = false;
                string islemReferans = "";
                var referansKodParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == ParamReferansKodKullan).FirstOrDefault();
                if (referansKodParam != null)
                    referansKodKullan = Convert.ToBoolean(referansKodParam.Deger);

                // With reference codes off, the line reference is the setting 67 value. The text
                // for the 6066 report is also resolved here, but only when that setting is on.
                if (!referansKodKullan)
                {
                    if (AcuRapor6066)
                    {
                        // Uses the extra reservation details of the first folio. A non-zero branch
                        // that is not central reads the setting remotely. A central branch, or no
                        // branch at all, reads the local setting.
                        var rezDetayEk = Velrevex.Interface.Data.ReadRam<RezDetayEk>(s => s.Id == _fatura.OnburoFoliolar.FirstOrDefault().RezId).FirstOrDefault();
                        if (rezDetayEk != null && rezDetayEk.IsYeriId != 0 && rezDetayEk.IsYeriId.HasValue)
                        {
                            // Loads the branch row by its id from the SQL database.
                            var isYeri = SQL2Model.readQueryToModel<IsYeri>("select  * from isyeri where id = " + rezDetayEk.IsYeriId).FirstOrDefault();
                            if (isYeri != null && !isYeri.Merkez)
                            {
                                var uzakBaglanti = new baglanti();
                                // Reads setting 67 from the branch's own database with a
                                // PostgreSQL dblink query built from the branch's UzakIp and
                                // Database, with single quotes doubled. Only the first row's deger
                                // is kept.
                                DataSet uzakParam = uzakBaglanti.DataSetAl("select * from dblink('hostaddr=" + isYeri.UzakIp?.Replace("'", "''")
                                    + " port=6543 dbname=" + isYeri.Database?.Replace("'", "''")
                                    + " user=DB_USER password=DB_PASSWORD','select deger from onbparam o where o.parametre = 67') as t1(deger VARCHAR(100))");
                                // If the remote query returns no rows, acuRapor6066Sir stays "".
                                if (uzakParam.Tables[0] != null && uzakParam.Tables[0].Rows.Count > 0)
                                    acuRapor6066Sir = uzakParam.Tables[0].Rows[0].Field<string>("deger");
                            }
                            else
                            {
                                var merkezParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == ParamIslemReferans).FirstOrDefault();
                                if (merkezParam != null)
                                    acuRapor6066Sir = merkezParam.Deger;
                            }
                        }
                        else
                        {
                            // A reservation with no branch detail, or a zero or null branch id,
                            // uses the local value of the same setting.
                            var yerelParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == ParamIslemReferans).FirstOrDefault();
                            if (yerelParam != null)
                                acuRapor6066Sir = yerelParam.Deger;
                        }
                    }
                    // islemReferans always comes from the local setting, whatever the branch
                    // lookup returned.
                    var islemReferansParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == ParamIslemReferans).FirstOrDefault();
                    if (islemReferansParam != null)
                        islemReferans = islemReferansParam.Deger;
                }

                // If the setting is missing or holds text other than "Oda" or "Konum", the enum
                // keeps its zero value. Which branch below runs then depends on which member has
                // that value.
                ReferansNereden referansNereden = default(ReferansNereden);
                var referansNeredenParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == ParamReferansNereden).FirstOrDefault();
                if (referansNeredenParam != null)
                {
                    switch (referansNeredenParam.Deger)
                    {
                        case "Oda":
                            referansNereden = ReferansNereden.Oda;
                            break;
                        case "Konum":
                            referansNereden = ReferansNereden.Konum;
                            break;
                    }
                }

                // With reference codes on, the code comes from the default stay (DefGeceleme) of
                // the first folio's reservation. It is the room's OnbReferans for Oda and the
                // price location's OnbReferans otherwise, and any null link along the way gives
                // null.
                if (referansNereden == ReferansNereden.Oda)
                    ZVSatire.satirislemref = !referansKodKullan ? islemReferans
                        : _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.DefGeceleme()?.Oda?.OnbReferans?.Kodu;
                else
                    ZVSatire.satirislemref = !referansKodKullan ? islemReferans
                        : _fatura.OnburoFoliolar?.FirstOrDefault()?.Rez?.DefGeceleme()?.FiyatKonum?.OnbReferans?.Kodu;

                v_satirlar.Add(ZVSatire);
            }

            ServisSonuc.Hata = false;
            try
            {
                // Dates use the yyyyMMdd format. misafirad and misafirsoyad both take the
                // corporate title. vkn and tckn both start as TcknVkn, and tckn may be rewritten
                // below. The stay dates, voucher, agency and room all come from the first folio's
                // reservation.
                asyav2toasyaRequest request = new asyav2toasyaRequest()
                {
                    fisnot=toAscii(_fatura.Aciklama),
                    hotelcode = muhasebeSirketi,
                    islemturu = tipi,
                    faturatarih = _fatura.Tarih.ToString("yyyyMMdd"),
                    faturano = _fatura.FaturaSeriVeNo.PadRight(19),
                    carikod = _fatura.Hesap?.Kodu,
                    matrahtutar = "1",
                    kdvtutar = "1",
                    toplamtutar = "1",

                    misafirad = toAscii(_fatura.Kurumsal?.Unvan),
                    misafirsoyad = toAscii(_fatura.Kurumsal?.Unvan),
                    vd = toAscii(_fatura.Kurumsal?.VergiDaire),
                    vkn = _fatura.TcknVkn,
                    tckn = _fatura.TcknVkn,
                    email = toAscii(_fatura.Musteri?.MusteriEmail?.FirstOrDefault(x => !x.Silinmis)?.Email?.EmailText),
                    cintarih = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.CinTarih.ToString("yyyyMMdd"),
                    couttarih = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.CoutTarih.ToString("yyyyMMdd"),
                    voucher = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.Voucher,
                    acentekodu = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.DefGeceleme()?.Acenta?.Kodu,
                    earsivonline = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.DefGeceleme()?.Acenta?.OnlineAcenta?.ToString(),
                    www = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.DefGeceleme()?.Acenta?.OnlineWebAdresi?.ToString(),
                    odano = _fatura.OnburoFoliolar.FirstOrDefault()?.Rez?.DefGeceleme()?.Oda?.Kodu,
                    adres1 = toAscii(_fatura.Adres?.AdresText),
                    il = toAscii(_fatura.Adres?.AdresIl?.Adi),
                    ilce = toAscii(_fatura.Adres?.AdresIlce?.Adi),
                    ulke = toAscii(_fatura.Adres?.AdresUlke?.Adi),
                    faturasatiroccurs = v_satirlar.ToArray()
                };

                if (AcuRapor6066)
                {
                    // fisaciklama is only set when the 6066 setting is on; otherwise it is left
                    // unassigned.
                    request.fisaciklama = acuRapor6066Sir;
                }
                
                // The invoice number has already been padded to 19 characters. For example, "A1"
                // becomes "A1" followed by 17 spaces and then "Q". A number that is already 19
                // characters or longer gets "Q" appended directly.
                if (_fatura.FaturaSeri.SeriTakip == true)
                {
                    request.faturano = request.faturano + "Q";
                }
                if (tipi.ToUpper() != "IPT")
                {
                    // For a passport, the real number moves to pasaportno and tckn is replaced by
                    // a fixed eleven-digit value. For Yabanci, tckn becomes a fixed ten-digit
                    // value. Any other type, or no Kurumsal, keeps TcknVkn.
                    switch (_fatura.Kurumsal?.VergiNoTipi)
                    {
                        case VergiNoTipi.Pasaport:
                            request.pasaportno = request.tckn;
                            request.tckn = "11111111111";
                            break;
                        case VergiNoTipi.Yabanci:
                            request.tckn = "2222222222";
                            break;

                    }

                    if (_fatura.Musteri != null)
                    {
                        // This is the same expression as in the initializer. It is only recomputed
                        // when a customer exists.
                        request.email = toAscii(_fatura.Musteri?.MusteriEmail?.FirstOrDefault(x => !x.Silinmis)?.Email?.EmailText);
                    }
                    Console.WriteLine("----email-----" + request.email);
                    IEnumerable<Tuple<double, double, string, DateTime, string>> odemerecord = null;

                    var deplist = Depkod.GetDepkodList();
                    // Selects the debit, non-deleted movements of the first folio. The result is
                    // null when there is no folio or it has no movements.
                    var pencereler2 = _fatura.OnburoFoliolar.FirstOrDefault()?.Hareketler?.Where(s => !s.Silinmis && s.Depkod.BA == BorcAlacak.Borc);

                    // Joins the movements to the department code list and groups them by
                    // department code id, currency and date. Each tuple holds the sum of Tutar,
                    // the sum of TutarDv, "DepartmanTipi number[#]name", the date and the
                    // currency's MbKodu.
                    odemerecord = pencereler2 == null ? null : from Secili in pencereler2
                                  join c in deplist on Secili.DepkodId equals c.Id
                                  group new { Secili, c } by new { c.Id, Secili.DovizId, Secili.Tarih } into GruplananBilgi
                                  select new Tuple<double, double, string, DateTime, string>(
                                      GruplananBilgi.Sum(z => z.Secili.Tutar),
                                      GruplananBilgi.Sum(z => z.Secili.TutarDv),
                                      GruplananBilgi.Select(t => ((int)t.c.DepartmanTipi).ToString()).First() + "[#]" + GruplananBilgi.Select(t => t.c.Adi.ToString()).First(),
                                      GruplananBilgi.Select(m => m.Secili.Tarih).FirstOrDefault(),
                                      GruplananBilgi.Select(n => n.Secili.Doviz?.MbKodu)?.FirstOrDefault());
                    Console.WriteLine("start if (odemerecord !=null)");
                    // Count() runs the query once, and the foreach runs it again. odemerecord
                    // is null when the invoice has no folio.
                    if (odemerecord != null && odemerecord.Count() > 0)
                    {
                        foreach (Tuple<double, double, string, DateTime, string> hizmetturu in odemerecord)
                        {
                            // Splitting on "[#]" puts the department type number at index 0 and
                            // the department name at index 1.
                            var parsehiz = hizmetturu.Item3.Split("[#]");
                            // Appends one "type-dd-MM-yyyy-name=amount__foreignAmount__currency;"
                            // segment per group. For example, type 3, name Bar, sums 150 and 0 and
                            // currency EUR give "3-<date>-Bar=150.00__0.00__EUR;", with N2
                            // separators that follow the current culture. A null starting
                            // odemeturu concatenates as empty.
                            request.odemeturu = request.odemeturu + parsehiz[0] + "-" + hizmetturu.Item4.ToString("dd-MM-yyyy")
                                + "-" + parsehiz[1] + "=" + hizmetturu.Item1.ToString("N2")
                                + "__" + hizmetturu.Item2.ToString("N2")
                                + "__" + hizmetturu.Item5?.ToString()
                                + ";";
                        }
                    }
                    Console.WriteLine("end if (odemerecord !=null)");
                }

                // Writes every request field to the console before the call, so the logged values
                // are exactly what is sent.
                Console.WriteLine("ID : " + _fatura?.Id + Environment.NewLine +
                    "hotelcode   :" + request.hotelcode + Environment.NewLine +
                    "islemturu   :" + request.islemturu + Environment.NewLine +
                    "faturatarih  :" + request.faturatarih + Environment.NewLine +
                    "faturano    :" + request.faturano + Environment.NewLine +
                    "carikod     :" + request.carikod + Environment.NewLine +
                    "matrahtutar :" + request.matrahtutar + Environment.NewLine +
                    "kdvtutar     :" + request.kdvtutar + Environment.NewLine +
                    "toplamtutar :" + request.toplamtutar + Environment.NewLine +
                    "misafirad   :" + request.misafirad + Environment.NewLine +
                    "misafirsoyad :" + request.misafirsoyad + Environment.NewLine +
                    "vd         :" + request.vd + Environment.NewLine +
                    "Online     :" + request.earsivonline + Environment.NewLine +
                    "Www      :" + request.www + Environment.NewLine +
                    "vkn        :" + request.vkn + Environment.NewLine +
                    "tckn       :" + request.tckn + Environment.NewLine +
                    "pasaport   :" + request.pasaportno + Environment.NewLine +
                    "email      :" + request.email + Environment.NewLine +
                    "cintarih   :" + request.cintarih + Environment.NewLine +
                    "couttarih  :" + request.couttarih + Environment.NewLine +
                    "voucher    :" + request.voucher + Environment.NewLine +
                    "acentekodu :" + request.acentekodu + Environment.NewLine +
                    "odano     :" + request.odano + Environment.NewLine +
                    "odemeturu :" + request.odemeturu + Environment.NewLine +
                    "adres1    :" + request.adres1 + Environment.NewLine +
                    "adres2    :" + request.adres2 + Environment.NewLine +
                    "adres3    :" + request.adres3 + Environment.NewLine +
                    "il        :" + request.il + Environment.NewLine +
                    "ilce      :" + request.ilce + Environment.NewLine);

                // Blocks on the task. The returned UBL and XSLT base64 strings go to DonusAlan1
                // and DonusAlan2.
                Task<asyav2toasyaResponse> result = Client.asyav2toasyaAsync(request);
                ServisSonuc.Response = result.Result.asyav2toasyadonus.result;
                ServisSonuc.DonusAlan1 = result.Result.asyav2toasyaublbase64;
                ServisSonuc.DonusAlan2 = result.Result.asyav2toasyaxsltbase64;
                ServisSonuc.Aciklama = result.Result.asyav2toasyadonus.asyav2toasyadonusaciklama;

                // Unlike the other two calls, only the exact, case-sensitive "Ok" counts as
                // success, so "OK" or "ok" set Hata to true.
                if (ServisSonuc.Response.Equals("Ok"))
                    ServisSonuc.Hata = false;
                else
                    ServisSonuc.Hata = true;

                Console.WriteLine("Servis Bool :" + ServisSonuc.Hata + "Servis Dönüşü : " + ServisSonuc.Response + " \n Açıklama : " + ServisSonuc.Aciklama);


                Console.WriteLine("Servis Dönüşü : " + ServisSonuc.Response + " \n Açıklama : " + ServisSonuc.Aciklama);


                Console.WriteLine("Ubl Size :" + result.Result.asyav2toasyaublbase64.Length
                    + " Xslt Size :" + result.Result.asyav2toasyaxsltbase64.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("FillServiceWithFatura HATA OLUŞTU \n\n\n " +
                   "HATA : " + ex.Message);
                // Only exceptions thrown inside the try arrive here. Response, DonusAlan1 and
                // DonusAlan2 keep whatever they held before.
                ServisSonuc.Aciklama = ex.Message;
                ServisSonuc.Hata = true;

            }
            return ServisSonuc;
        }
        #endregion

        /// <summary>
        /// Builds a new client on every call. A null or blank URL leaves the endpoint from the
        /// client's default configuration; otherwise the trimmed URL replaces it.
        /// </summary>
        private void CreateWSClient(string ServisUrl)
        {
            Client = new asyav2asyaSoapPortClient();
            if (ServisUrl != null && ServisUrl.Trim().ToString().Length > 0)
            {
                Client.Endpoint.Address = new System.ServiceModel.EndpointAddress(ServisUrl.Trim());
            }
        }
        #endregion

    }
}
