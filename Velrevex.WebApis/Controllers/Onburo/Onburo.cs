/*
 * Serves stored report queries over HTTP. A report code selects SQL text from the rapor and
 * raporsql tables, and the caller's filter keys in that text become numbered parameters. The
 * resulting table is returned as XML with schema, as indented JSON or as delimited text. A lookup
 * miss, an empty result or an exception becomes a one-row ErrorCode/Description table that goes
 * out the same way. Other endpoints build guest and room-rack JSON from two fixed report codes and
 * write ReviewPro reports under the content root, and IFSController passes accounting requests to
 * the IFS integration and wraps what it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Velrevex.Data.Context;
using Velrevex.WebApis;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Velrevex.WebApis.ViewClasses.Opex;
using Velrevex.Data.Model.Services.ReviewPro;
using Microsoft.AspNetCore.Hosting;
using Npgsql;
using NpgsqlTypes;

namespace Velrevex.WebApis.Controllers.Onburo
{        
    /// <summary>
    /// The [controller] token takes the class name as it is, which gives api/GetList, and every
    /// action below needs an authenticated caller.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class GetList : ControllerBase
    {
        #region Constructors
        private readonly IWebHostEnvironment _env;
        public GetList(IWebHostEnvironment env)
        {
            _env = env;
        }
        /// <summary>
        /// Builds the one-row error table that GetSqlQuery returns in place of data, with both
        /// columns as strings. Callers serialize it like any result, so clients receive errors as
        /// data: Err1 for an unknown code, Err2 for an empty result and Err3 for an exception's
        /// message.
        /// </summary>
        private DataTable HataDondur(string hatakodu, string hataaciklamasi)
        {
            DataTable d = new DataTable();
            d.Columns.Add("ErrorCode");
            d.Columns.Add("Description");
            var r = d.NewRow();
            r["ErrorCode"] = hatakodu;
            r["Description"] = hataaciklamasi;
            d.Rows.Add(r);
            return d;
        }
        #endregion
        #region SQLQueryGetData

        private DataTable GetSqlQuery(string kod, Dictionary<string, string> param)
        {
            #region Filter
            DataTable result = null;
            Program.sayac += 1;
            int x = Program.sayac;
            DateTime baslangic = DateTime.Now;
            string log = "";
            try
            {
                #endregion

                baglanti baglanims = new baglanti();
                // Single quotes in the code are doubled, so kod A'B is compared as 'A''B' and a
                // null kod as the empty literal. The silinmis test on raporsql drops reports that
                // have no SQL row, so the left join keeps only matched rows.
                var sql = "select sql from rapor left join raporsql on rapor.id = raporid where rapor.silinmis = false and raporsql.silinmis = false and kodu = '" + kod?.Replace("'", "''") + "'";
                var dt = baglanims.DataSetAl(sql).Tables[0];
                // The connection is released here because this early return skips the closing
                // steps at the end of the try.
                if (dt.Rows.Count == 0)
                {
                    baglanims.conn.Close();
                    baglanims.conn.Dispose();
                    GC.Collect();
                    return HataDondur("Err1", "Web Service Code Not Found !");
                }
                // When one report has several SQL rows, the first row the database returns is
                // used. An SQL value that is DBNull fails the string cast and is reported as Err3.
                var v = (string)dt.Rows.Cast<DataRow>().Select(dr => dr["sql"]).FirstOrDefault();
                string qr = SorguParametreleriniAyarla(v, param);
                // The values in the order SorguParametreleriniAyarla numbered their keys: a whole number as a number,
                // anything else as a literal of the type its place takes (a value sent in quotes, as the SQL's tag
                // names it without them, is that literal's text).
                var parametreler = new List<NpgsqlParameter>();
                // This loop and SorguParametreleriniAyarla enumerate the same unchanged
                // dictionary, so the Nth value lands on the @filtreN that the Nth key was turned
                // into. A null Filtre gives no parameters.
                foreach (var deger in param?.Values ?? Enumerable.Empty<string>())
                {
                    // A value counts as quoted only if it has at least two characters and a single
                    // quote at each end, so a lone ' is not quoted.
                    bool tirnakli = deger != null && deger.Length > 1 && deger.StartsWith("'") && deger.EndsWith("'");
                    // Parsing allows only an optional sign. "42" and "-7" go as integers, while "
                    // 42", "4.5" and the quoted '42' go as text (the last as 42). 'a''b' is
                    // unquoted and its doubled quote halved to a'b, and a null value goes as
                    // DBNull.
                    if (!tirnakli && int.TryParse(deger, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out int sayi))
                        parametreler.Add(new NpgsqlParameter("filtre" + parametreler.Count, NpgsqlDbType.Integer) { Value = sayi });
                    else
                        parametreler.Add(new NpgsqlParameter("filtre" + parametreler.Count, NpgsqlDbType.Unknown) { Value = tirnakli ? deger.Substring(1, deger.Length - 2).Replace("''", "'") : (object)deger ?? DBNull.Value });
                }
                result = baglanims.DataSetAl(qr, parametreler.ToArray()).Tables[0];
                // An empty result is never returned as an empty table; the connection is released
                // and Err2 is returned instead.
                if (result.Rows.Count == 0)
                {
                    baglanims.conn.Close();
                    baglanims.conn.Dispose();
                    GC.Collect();
                    return HataDondur("Err2", "Web Service Query Return Nothing !");
                }
                baglanims.conn.Close();
                baglanims.Dispose();
            }
            catch (Exception e)
            {
                log = "Hata olustu ->" + e.Message;
                // Any failure in the lookup, the rewrite or the query is returned as Err3 with the
                // exception's message, so the endpoints still answer with status 200.
                result = HataDondur("Err3", e.Message);
            }
            DateTime bitiş = DateTime.Now;
            return result;


        }
        public string SorguParametreleriniAyarla(string sorgu, Dictionary<string, string> Filtre)
        {
            if (Filtre == null) return sorgu;
            string yeniSorgu = "";
            int sira = 0;
            foreach (var param in Filtre)
            {
                // Each key becomes a parameter (@filtre0, @filtre1, ...) that GetSqlQuery gives its value.
                yeniSorgu = sorgu.Replace(param.Key, "@filtre" + sira++);
                sorgu = yeniSorgu;
            }
            Console.WriteLine("SorguParametreleriniAyarla :"+sorgu);
            return sorgu;
        }

        #endregion

        #region Get
        /// <summary>
        /// The BilgiVer is created here, so its MetodName comes from this action's stack frame.
        /// </summary>
        [HttpGet("Bilgi")]
        public JsonResult Get()
        {
            Imzam();
            BilgiVer bilgi = new BilgiVer();
            return new JsonResult(bilgi);
        }
        
        /// <summary>
        /// Wraps the report table in an ASYAWEBSERVICE root. Inside it is an element named after
        /// the DataSet (Kodu), then an inline schema, then one element per row named Kodu_Row, so
        /// Kodu X gives X_Row rows. Error tables come out in the same shape with status 200.
        /// </summary>
        [HttpGet("GetXml")]
        public ContentResult ReturnDataTableXml([FromQuery] string Kodu, [FromQuery] Dictionary<string, string> Filtre)
        {
            Imzam();

            using (StringWriter stringWriter = new StringWriterWithEncoding(Encoding.UTF8))
            {
                using (DataSet dsProducts = new DataSet(Kodu))
                {
                    // After a successful query the table still belongs to the DataSet that
                    // DataSetAl filled, and a DataTable can sit in only one DataSet. That is why a
                    // copy is added to dsProducts rather than the table itself.
                    using (DataTable products = GetSqlQuery(Kodu, Filtre))
                    {
                        // The processing instruction written through this writer names only the
                        // XML version, not the encoding.
                        using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
                        {
                            //This is for formatting the generated xml so that it looks presentable.
                            xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                            //Write the processing instruction with the version and encoding of the xml
                            xmlTextWriter.WriteProcessingInstruction("xml", "version='1.0'");
                            //All this is to specify the root element ASYAWEBSERVICE
                            xmlTextWriter.WriteStartElement("ASYAWEBSERVICE");

                            //specify the name of the datatable.
                            products.TableName = Kodu + "_Row";

                            //We cannot append the entire dataTable in one shot as it will then go add the
                            //columns as Attribute and values as the elements, but our requirement is to have
                            //them as an element only.

                            dsProducts.Tables.Add(products.Copy()); //add the copy of the products dt to the new dataset object
                                                                    //write the products data with the schema which will keep the column
                                                                    //data type intact
                            dsProducts.WriteXml(xmlTextWriter, XmlWriteMode.WriteSchema);

                            //now just flush and close the writer object
                            xmlTextWriter.Flush();
                            // Close also ends the still-open ASYAWEBSERVICE element and closes the
                            // underlying StringWriter.
                            xmlTextWriter.Close();

                            // A StringWriter keeps its text after it is closed, so ToString still
                            // yields the whole document.
                            return new ContentResult { Content = stringWriter.ToString(), StatusCode = 200, ContentType = "application/xml" };
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Newtonsoft writes a DataTable as an array of row objects keyed by column name, so an
        /// error becomes [{"ErrorCode":"Err1","Description":...}], still with status 200.
        /// </summary>
        [HttpGet("GetJson")]
        public ContentResult ReturnDataTableJson([FromQuery] string Kodu, [FromQuery] Dictionary<string, string> Filtre)
        {
            using (StringWriter stringWriter = new StringWriterWithEncoding(Encoding.UTF8))
            {
                using (DataSet dsProducts = new DataSet(Kodu))
                {
                    using (DataTable products = GetSqlQuery(Kodu, Filtre))
                    {
                        return new ContentResult { Content = Newtonsoft.Json.JsonConvert.SerializeObject(products, Newtonsoft.Json.Formatting.Indented), StatusCode = 200, ContentType = "application/json" };
                    }
                }
            }
        }

        /// <summary>
        /// Writes each value of a row followed by the delimiter, then a line feed, so a row 1, A
        /// with the default ; becomes "1;A;\n". Values use ToString and DBNull gives an empty
        /// field. ASCII encoding turns every non-ASCII character into '?'.
        /// </summary>
        [HttpGet("GetText")]
        public FileContentResult ReturnDataTableText([FromQuery] string Kodu, [FromQuery]string Delimiter, [FromQuery] string FileName, [FromQuery] Dictionary<string, string> Filtre)
        {
            Imzam();
            #region Filter
            if (Delimiter == string.Empty || Delimiter == null) Delimiter = ";";
            #endregion
            using (DataTable dtSqlKayitYetersizlik = GetSqlQuery(Kodu, Filtre))
            {
                var contentbyte = new byte[] { };
                String Buf = string.Empty;
                foreach (System.Data.DataRow kopya in dtSqlKayitYetersizlik.Rows)
                {
                    foreach (System.Data.DataColumn kol in dtSqlKayitYetersizlik.Columns)
                    {
                        Buf = Buf + kopya[kol].ToString() + Delimiter;
                    }
                    Buf = Buf + "\n";
                }
                contentbyte = Encoding.ASCII.GetBytes(Buf);


                // A null FileName falls back to test.txt, while an empty one stays empty.
                FileContentResult FCR = new FileContentResult(contentbyte, "text/plain")
                {
                    FileDownloadName = FileName ?? "test.txt"
                };
                GC.Collect();
                return FCR;
            }
        }





        /// <summary>
        /// Fills the WS_OPEXREZ report SQL with the request's RezStatus and dates and maps each row
        /// to an OpexGuest under the first non-deleted company's name. Without the report it
        /// answers 400 with a serialized HataMesaji.
        /// </summary>
        [HttpPost("Opex")]
        public IActionResult OpexGetList(OpexRequest req)
        {
            var sql = "select sql from rapor left join raporsql on rapor.id = raporid where rapor.silinmis = false and raporsql.silinmis = false and kodu = 'WS_OPEXREZ'";
            var dt = Velrevex.Interface.datastatic.staticbag.DataSetAl(sql);
            if(dt.Tables.Count == 0 || dt.Tables[0].Rows.Count == 0 || dt.Tables[0].Rows[0] == null){
                var hata = new HataMesaji();
                hata.Hata = "Rapor Bulunamadi";
                return BadRequest(JsonConvert.SerializeObject(hata));
            }

            // For RezStatus 5 both dates are set to the same fixed value, so the dates sent by the
            // caller are ignored.
            if(req.RezStatus == "5")
            {
                req.IlkTarih = "1900-01-01";
                req.SonTarih = "1900-01-01";
            }

            string smsql = dt.Tables[0].Rows[0].ItemArray[0].ToString();
            // Each $name# token becomes a quoted literal with single quotes doubled: RezStatus 1
            // gives '1', a'b gives 'a''b', and a null value gives ''.
            smsql = smsql.Replace("$rezstatus#", "'" + req.RezStatus?.Replace("'", "''") + "'");
            smsql = smsql.Replace("$ilktarih#", "'" + req.IlkTarih?.Replace("'", "''") + "'");
            smsql = smsql.Replace("$sontarih#", "'" + req.SonTarih?.Replace("'", "''") + "'");

            List<OpexSqlResult> b = SQL2Model.readQueryToModel<OpexSqlResult>(smsql);
            var otel = new OpexHotel();
            // The hotel name is the Adi of the first non-deleted Sirket in memory, or null when
            // there is none.
            otel.name = Interface.Data.ReadRam<Sirket>(x => x.Silinmis == false).FirstOrDefault()?.Adi;
            var gonderilen = new List<OpexGuest>();
            var otelsonuc = new OpexResponseWrapper();
            otelsonuc.hotel = otel;
            // The wrapper holds the list itself, so guests added in the loop below appear in the
            // response.
            otelsonuc.guests = gonderilen;

            

            foreach (var item in b)
            {
                // Dates are written by hand as year-month-day with month and day padded to two
                // digits, so month 3 and day 5 give -03-05 after the year. A DateTime.MinValue
                // dtarihi is sent as null. The email falls back to email2 only when it is the
                // empty string, not when it is null. odakonum fills both room_type and view, and
                // the amounts, rate, sehir and payment method are sent as zero or empty.
                var guest = new OpexGuest()
                {
                    Guest_id = item.musteriid.ToString(),
                    name = item.adi + " " + item.soyadi,
                    check_in_date = $"{item.cintarih.Year}-{item.cintarih.Month.ToString().PadLeft(2, '0')}-{item.cintarih.Day.ToString().PadLeft(2, '0')}",
                    check_out_date = $"{item.couttarih.Year}-{item.couttarih.Month.ToString().PadLeft(2, '0')}-{item.couttarih.Day.ToString().PadLeft(2, '0')}",
                    rezid = item.rez_id.ToString(),
                    rezno = item.rezno.ToString(),
                    dtarihi = item.dtarihi == DateTime.MinValue ? (DateTime?)null : item.dtarihi,
                    acente = item.acenta,
                    uyruk = item.uyruk,
                    ulke = item.ulke,
                    sehir = "",
                    cinsiyet = item.cinsiyet,
                    repeat_sayisi = item.tekrarsayisi,
                    yas = item.yas,
                    pax = item.pax,
                    child = item.chi,
                    free = item.fre,
                    beb = item.beb,
                    oda_sayisi = item.odasayisi,
                    ethosadi = item.ethosadi,
                    room = new OpexRoom
                    {
                        room_number = item.odaadi,
                        room_type = item.odakonum,
                        rate = 0,
                        currency = item.doviz
                    },
                    contact_details = new OpexContactDetails
                    {
                        phone = item.telno,
                        email = item.email == "" ? item.email2 : item.email
                    },
                    preferences = new OpexPreferences
                    {
                        bed_type = item.yataktip,
                        view = item.odakonum,
                        additional_requests = ""
                    },
                    billing_info = new OpexBillingInfo
                    {
                        total_amount = 0d,
                        paid_amount = 0d,
                        currency = item.doviz,
                        payment_methods = new List<OpexPaymentMethods> {
                            new OpexPaymentMethods
                            {
                                method = ""
                            }
                        }
                    }
                };

                gonderilen.Add(guest);
            }


            return new JsonResult(otelsonuc);

        }

        /// <summary>
        /// Uses the same report lookup with WS_OPEXRACK, but the SQL runs without substitution and
        /// each row becomes an OpexRack with room and cleaning-state groups.
        /// </summary>
        [HttpGet("OpexRack")]
        public IActionResult OpexRackGetList()
        {
            var sql = "select sql from rapor left join raporsql on rapor.id = raporid where rapor.silinmis = false and raporsql.silinmis = false and kodu = 'WS_OPEXRACK'";
            var dt = Velrevex.Interface.datastatic.staticbag.DataSetAl(sql);

            if (dt.Tables.Count == 0 || dt.Tables[0].Rows.Count == 0 || dt.Tables[0].Rows[0] == null)
            {
                var hata = new HataMesaji();
                hata.Hata = "Rapor Bulunamadi";
                return BadRequest(JsonConvert.SerializeObject(hata));
            }

            

            string smsql = dt.Tables[0].Rows[0].ItemArray[0].ToString();

            List<OpexSqlRackResult> b = SQL2Model.readQueryToModel<OpexSqlRackResult>(smsql);
            var otel = new OpexHotel();
            otel.name = Interface.Data.ReadRam<Sirket>(x => x.Silinmis == false).FirstOrDefault()?.Adi;
            var gonderilen = new List<OpexRack>();
            var otelsonuc = new OpexResponseRackWrapper();
            otelsonuc.hotel = otel;
            otelsonuc.rack = gonderilen;



            foreach (var item in b)
            {
                var rackMember = new OpexRack()
                {
                    MaidAdi = item.maidadi,
                    OdaTip = item.odatip,
                    OOO = item.ooo,
                    Oda = new OpexRoomRack
                    {
                        OdaAdi = item.odaadi,
                        OdaId = item.odaid,
                        OdaKodu = item.odakodu
                    },
                    Temizlik = new OpexRoomTemizlik
                    {
                        TemizlikDurumAdi = item.temizlikdurumadi,
                        TemizlikDurumId = item.temizlikdurumid,
                        TemizlikDurumKodu = item.temizlikdurumkodu
                    }
                };

                gonderilen.Add(rackMember);
            }


            return new JsonResult(otelsonuc);

        }

        /// <summary>
        /// Creates the ReviewProReport folder under the content root if it does not exist, writes a
        /// report for the current time there, and answers 200 with no body or 400 with the
        /// exception's message.
        /// </summary>
        [HttpGet("ReviewProReports")]
        public IActionResult ReviewProGetReports(DateTime tarih)
        {
            try
            {
                if(!Directory.Exists(_env.ContentRootPath + "//ReviewProReport"))
                {
                    Directory.CreateDirectory(_env.ContentRootPath + "//ReviewProReport");
                }
                ReviewProManager.CreateReport(DateTime.Now, _env.ContentRootPath + "//ReviewProReport//");
                return Ok();
            }
            catch(Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        #endregion
        #region Misc
        private void Imzam()
        {
        }
        #endregion
        /// <summary>
        /// Body of the 400 answers of the two Opex endpoints; it is serialized to a JSON string
        /// before being returned.
        /// </summary>
        public class HataMesaji
        {
            public string Hata { get; set; }
        }



        [HttpPost]
        public void Post([FromBody] string value)
        {
        }

        // PUT api/<GetList>/5
        [HttpPut("{id}")]
        public void Put(int id, [FromBody] string value)
        {
        }

        // DELETE api/<GetList>/5
        [HttpDelete("{id}")]
        public void Delete(int id)
        {
        }

    }

    #region OtherClassess
    /// <summary>
    /// Describes the running build for the Bilgi endpoint. The constructor reads the calling method
    /// from the stack, and the assembly name, file time and version through reflection.
    /// </summary>
    [Serializable]
    public class BilgiVer
    {
        public string ProjectName;
        public string MetodName;
        public string BuildDate;
        public string BuildTime;
        public string Usage;
        public string Version;
        public string Web;
        public BilgiVer()
        {
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
            // Frame 0 is this constructor, so frame 1 is the method that created the object.
            System.Diagnostics.StackFrame sf = st.GetFrame(1);

            MetodName = sf.GetMethod().ToString(); ;
            ProjectName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            // The build date and time are the last write time of the executing assembly's file,
            // formatted in the current culture.
            DateTime TSAWLastWrite = (new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location)).LastWriteTime;
            BuildDate = TSAWLastWrite.ToLongDateString();
            BuildTime = TSAWLastWrite.ToLongTimeString();
            // The version comes from the entry assembly, which need not be the assembly whose name
            // and file time appear above.
            Version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            Usage = "Kullanım bilgisi için Lütfen Velrevex Destek birimiyle görüşünüz";
            Web = "http://www.vendor.example";
        }

    }




    /// <summary>
    /// A plain StringWriter reports UTF-16 as its Encoding; this one reports the encoding it is
    /// given, which is UTF-8 in GetXml.
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        private Encoding encoding;

        public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public override Encoding Encoding
        {
            get { return encoding; }
        }
    }
    #endregion
    /// <summary>
    /// Route api/IFS. Its actions pass accounting requests to IFSToRenvivel and answer with
    /// ReturnHelper or IFSServiceResponse bodies.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class IFSController : ControllerBase
    {
        /// <summary>
        /// Asks IFSToRenvivel for the bank and cash payments of data.Tarih. It answers 200 with the
        /// list on success, otherwise 400 with an empty list and the operation's error messages, or
        /// with the exception's message.
        /// </summary>
        [HttpPost("KasaBankaOdeme")]
        public IActionResult KasaBankaOdeme(IFSBankaKasaOdemeView data)
        {
            try
            {
                Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.IFSToRenvivel toasya = new Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.IFSToRenvivel();
                var sonuc = toasya.IFSBankAndCashPaymentsSet(data.Tarih);
                if (!sonuc.OperationResultStatus)
                {
                    return BadRequest(new Helpers.ReturnHelper<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSBankAndCashPaymentsView>>(false, new List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSBankAndCashPaymentsView>(), sonuc.GetErrorMessagesRowsProp));
                }
                return Ok(new Helpers.ReturnHelper<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSBankAndCashPaymentsView>>(true, sonuc.GetData<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSBankAndCashPaymentsView>>(), null));

            }
            catch (Exception err)
            {
                return BadRequest(new Helpers.ReturnHelper<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSBankAndCashPaymentsView>>(false, new List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSBankAndCashPaymentsView>(), err.Message));

            }


        }
        /// <summary>
        /// Passes the invoice list on and copies the data and messages into an IFSServiceResponse.
        /// Data stays null when the result is not a list of IFSInvoicesReturn. The response is
        /// serialized to a JSON string before Ok or BadRequest.
        /// </summary>
        [HttpPost("InvoiceNumbers")]
        public IActionResult InvoiceNumbers(Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSWebServiceRequest data)
        {
            var r = new Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.IFSToRenvivel().IFSInvoiceRealSerial(data.InvoiceList);

            Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSServiceResponse<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSInvoicesReturn>> r2 = new Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSServiceResponse<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSInvoicesReturn>>();
            r2.Data = (r.Data as List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSInvoicesReturn>);
            r2.Messages = r.OperationResultMessages;

            if (!r.OperationResultStatus)
            {
                return BadRequest(JsonConvert.SerializeObject(r2));
            }
            return Ok(JsonConvert.SerializeObject(r2));
        }

        /// <summary>
        /// Body of KasaBankaOdeme: the date for which payments are requested.
        /// </summary>
        public class IFSBankaKasaOdemeView
        {
            public DateTime Tarih { get; set; }
        }
    }
}
