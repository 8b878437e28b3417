/*
 * Serves the app's report endpoints: listing the reports a user may view, running a report's SQL
 * with the caller's filter values, and returning a hotel status object. Both execute actions
 * follow one path. They check the request and the view permission, then load the non-deleted
 * report with its filters, SQL texts and designs. They pick the first SQL by order, feed every
 * requested filter through SqlConditionReplace into its text, run it, and return the first result
 * table with the design columns found in it. ExecuteReportYeni also reads a saved grid layout in
 * XML and copies each column's order and visibility onto the returned columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.Report;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Velrevex.Data.Model.Ortak;
using System.Data;
using Velrevex.Data;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Base.DevTools.ReportCondition;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    /// <summary>
    /// Every action here requires an authenticated caller, and routes are built from the controller
    /// name under api/.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ReportController : ControllerBase
    {
        /// <summary>The user's view permission on the report, as GetReport lists the reports a user may see.</summary>
        private static bool GoruntulemeYetkisiVar(int kullaniciId, string raporKodu) =>
            Velrevex.Data.Model.Ortak.Kullanici.WebIzinListesi(kullaniciId).Any(x => x.Tip == Velrevex.Interface.WebIzinTipi.Goruntuleme && x.Act == raporKodu);

        [HttpPost("ExecuteReport")]
        public IActionResult ExecuteReport(ReportExecuteRequestView reportExecuteView)
        {
            // Checks run in a fixed order (null model, empty report code, view permission), so the
            // permission lookup only runs once a model is present.
            if (reportExecuteView == null)
            {
                return BadRequest(new { Result = false, Message = "model cannot be null" });
            }
            else if (reportExecuteView.ReportCode == "")
            {
                return BadRequest(new { Result = false, Message = "report code cannot be empty or null" });
            }
            else if (!GoruntulemeYetkisiVar(reportExecuteView.KullaniciId, reportExecuteView.ReportCode))
            {
                return BadRequest(new { Result = false, Message = "Raporu Görüntüleme Yetkiniz Bulunmuyor." });
            }

            List<MemFiltreler> LstFltrlr = new List<MemFiltreler>();

            // Besides the filter on code and deletion flag, ReadWrite is given the relation names
            // that the next steps read: RaporFiltreler, RaporSqller and each SQL's
            // RaporSqlDizaynlar.
            Rapor reportView = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Rapor>(x => x.Kodu == reportExecuteView.ReportCode && x.Silinmis == false
            , "RaporFiltreler", "RaporSqller", "RaporSqller.RaporSqlDizaynlar").DataList.FirstOrDefault();

            // No non-deleted report with this code gives a bare 400 with no body.
            if (reportView == null)
            {
                return BadRequest();
            }

            // Of the non-deleted SQL texts the one with the lowest Sira wins; with Sira values 2
            // and 1 the text with 1 is executed and the other is ignored.
            RaporSql reportSql = reportView.RaporSqller.Where(x => !x.Silinmis).OrderBy(x => x.Sira).FirstOrDefault();
            IEnumerable<RaporFiltre> raporFiltres = reportView.RaporFiltreler.Where(x => !x.Silinmis);
            // Only the first non-deleted design of the chosen SQL is used; its Id later selects
            // the column definitions returned with the data.
            RaporSqlDizayn reportDesigns = reportSql?.RaporSqlDizaynlar.Where(x => !x.Silinmis).FirstOrDefault();
            // A report without a usable SQL text or design is rejected here, before any filter is
            // built.
            if (!(reportSql != null && raporFiltres != null) || raporFiltres == null || reportDesigns == null)
            {
                return BadRequest("model or relations is not received");
            }

            // Filters are built in the order the request lists them; FirstOrDefault gives null
            // when a FilterId matches no non-deleted filter of this report.
            foreach (var item in reportExecuteView.ReportExecuteFilters)
            {
                RaporFiltre filter = raporFiltres.Where(x => x.Id == item.FilterId).FirstOrDefault();

                // Each filter carries the request's Values as ilkDeger and the same fixed
                // ilkKontrolAdi marker string.
                LstFltrlr.Add(new MemFiltreler(filter)
                {
                    ilkDeger = item.Values,
                    ilkKontrolAdi = "#velrevexapp#"
                });
            }
            #region artık pk göndermeme durumu var burda sqlde hatalı oluyor

            string mainSql = reportSql.Sql;
            SqlConditionReplace psc = new SqlConditionReplace();
            // Each Replace call receives the text produced by the previous one, so every filter
            // works on the SQL already changed by the filters before it; SqlEkParamYukle runs only
            // after all of them.
            foreach (var dr in LstFltrlr)
            {
                mainSql = psc.Replace(mainSql, dr);
            }
            mainSql = psc.SqlEkParamYukle(mainSql);

            // Whatever [GELFILT_ARABAS] and [GELFILT_ARABIT] markers remain after the replacements
            // are stripped so they do not reach the database.
            mainSql = mainSql.Replace("[GELFILT_ARABAS]", "");
            mainSql = mainSql.Replace("[GELFILT_ARABIT]", "");
            #endregion


            // The finished SQL text is executed as built; only the first returned table is used
            // below.
            DataSet dt = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(mainSql);
            if (dt.Tables.Count > 0)
            {

                // Column definitions of the chosen design, skipping deleted and hidden ones, are
                // read with ReadRam.
                List<RaporSqlDizaynKolon> dcs = Velrevex.Interface.Data.ReadRam<RaporSqlDizaynKolon>(x => x.RaporSqlDizaynId == reportDesigns.Id && x.Silinmis == false && x.Gizli == false).ToList();

                // Definitions are kept only when the result table has a column of the same name; a
                // design with A, B and C against a result holding A and C returns A and C.
                dcs = dcs.Where(x => dt.Tables[0].Columns.Contains(x.Adi)).ToList();
                ReportExecuteResponseView response = new ReportExecuteResponseView();
                response.Columns = dcs;
                response.SqlResult = dt.Tables[0];
                // SqlRaporTuru is nullable and its Value is cast to int, so a SQL text without a
                // report type fails at this point.
                response.ReportType = (int)reportSql.SqlRaporTuru.Value;

                var jss = new JsonSerializerSettings();
                // DefaultContractResolver applies no naming strategy, so property names are
                // written as declared.
                jss.ContractResolver = new DefaultContractResolver();

                return new JsonResult(response, jss);
            }
            else
            {
                return BadRequest("sql execute is return null");
            }
        }

        /// <summary>
        /// Both routes reach this same action.
        /// </summary>
        [HttpPost("GetReport")]
        [HttpPost("GetReportYeni")]
        public IActionResult GetReportYeni(ReportRequestView reportView)
        {
            // Each rejection returns the same wrapper shape with Result false, an empty list and a
            // message.
            if (reportView == null)
            {
                return BadRequest(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                {
                    Result = false,
                    Data = new List<ReportDetailsView>(),
                    Message = "Gönderilen Model Boş Olamaz"
                });
            }
            else if (reportView.KullaniciId == 0)
            {

                return BadRequest(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                {
                    Result = false,
                    Data = new List<ReportDetailsView>(),
                    Message = "Kullanıcı Id Boş Olamaz"
                });
            }
            else if (reportView.ReportCode == "")
            {

                return BadRequest(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                {
                    Result = false,
                    Data = new List<ReportDetailsView>(),
                    Message = "Rapor Kodu Boş Olamaz"
                });
            }

            // Only view-type permissions count; a report is visible when a permission's Act equals
            // its Kodu.
            List<Velrevex.Interface.WebKisaIzin> kisaIzinler = Velrevex.Data.Model.Ortak.Kullanici.WebIzinListesi(reportView.KullaniciId).Where(x => x.Tip == Velrevex.Interface.WebIzinTipi.Goruntuleme).ToList();

            // The code "ALL" lists every non-deleted report the user may view instead of looking
            // one up.
            if (reportView.ReportCode == "ALL")
            {
                Velrevex.Interface.IDataRw<Rapor> raporlar = Velrevex.Interface.Data.ReadWrite<Rapor>(x => x.Silinmis == false, "RaporFiltreler");
                if (raporlar.DataList.Count <= 0)
                {
                    // This 400 only happens when no non-deleted report exists at all; reports the
                    // user cannot view still give an Ok with an empty list.
                    return BadRequest(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                    {
                        Result = false,
                        Data = new ReportDetailsView(),
                        Message = "Aranan Rapor Bulunamadı"
                    });
                }
                else
                {
                    List<ReportDetailsView> resultList = new List<ReportDetailsView>();
                    foreach (var item in raporlar.DataList)
                    {
                        // Reports without a matching view permission are skipped silently.
                        if (kisaIzinler.Where(x => x.Act == item.Kodu).Count() != 0)
                        {
                            ReportDetailsView view = new ReportDetailsView();
                            view.Map(item);
                            resultList.Add(view);
                        }
                    }
                    return Ok(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                    {
                        Result = true,
                        Data = resultList
                    });
                }
            }
            else
            {
                // For a single code the permission is checked before the database is read, so an
                // unknown code the user has no permission for reports missing permission, not a
                // missing report.
                if (kisaIzinler.Where(x => x.Act == reportView.ReportCode).Count() == 0)
                {

                    return BadRequest(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                    {
                        Result = false,
                        Data = new List<ReportDetailsView>(),
                        Message = "Raporu Görüntüleme Yetkiniz Bulunmuyor."
                    });
                }
                Velrevex.Interface.IDataRw<Rapor> raporlar = Velrevex.Interface.Data.ReadWrite<Rapor>(x => x.Silinmis == false && x.Kodu == reportView.ReportCode, "RaporFiltreler");

                if (raporlar.DataList.Count <= 0)
                {

                    return BadRequest(new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>()
                    {
                        Result = false,
                        Data = new ReportDetailsView(),
                        Message = "Aranan Rapor Bulunamadı.Rapor Kodunu Kontrol Edin..."
                    });
                }

                // Saved grid layouts are keyed by report id; a report with Id 42 gives
                // "Rapor_Grid_Id-42".
                string taslakKodu = "Rapor_Grid_Id-" + raporlar.DataList.FirstOrDefault().Id;
                // A layout qualifies when it is not deleted, has grid output, and either belongs
                // to the user or has the Genel or PcGenel template type.
                var res = Velrevex.Interface.Data.ReadWrite<CiktiTaslak>(x => x.Silinmis == false && x.GridCiktisi != null && x.CiktiKodu == taslakKodu &&
           ((x.KullaniciId == reportView.KullaniciId) || (x.SablonTip == (int)Velrevex.Interface.SablonTip.Genel) || (x.SablonTip == (int)Velrevex.Interface.SablonTip.PcGenel))).DataList;
                Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>> returnData = new Velrevex.WebApis.Controllers.Helpers.ReturnHelper<List<ReportDetailsView>>();
                // With matching layouts the view is built from both the report and the layouts;
                // otherwise from the report alone.
                if (res.Count() != 0)
                    (returnData.Data as List<ReportDetailsView>).Add(new ReportDetailsView(raporlar.DataList.FirstOrDefault(), res));
                else
                    (returnData.Data as List<ReportDetailsView>).Add(new ReportDetailsView(raporlar.DataList.FirstOrDefault()));

                returnData.Result = true;

                return Ok(returnData);
            }
        }

        /// <summary>
        /// Same steps as ExecuteReport, but answers are wrapped in ReturnHelper, columns are read
        /// with ReadSrv, and a saved grid layout can set column order and visibility.
        /// </summary>
        [HttpPost("ExecuteReportYeni")]
        public IActionResult ExecuteReportYeni(ReportExecuteRequestView reportExecuteView)
        {
            if (reportExecuteView == null)
            {
                return BadRequest(new ReturnHelper<ReportExecuteResponseView>()
                {
                    Result = false,
                    Data = new ReportDetailsView(),
                    Message = "Gönderilen Model Boş Olamaz"
                });
            }
            else if (reportExecuteView.ReportCode == "")
            {
                return BadRequest(new ReturnHelper<ReportExecuteResponseView>()
                {
                    Result = false,
                    Data = new ReportDetailsView(),
                    Message = "Rapor Kodu Boş Olamaz"
                });
            }
            else if (!GoruntulemeYetkisiVar(reportExecuteView.KullaniciId, reportExecuteView.ReportCode))
            {
                // Unlike the two checks above, this rejection goes through the ReturnHelper
                // constructor taking a flag and a message.
                return BadRequest(new ReturnHelper<ReportExecuteResponseView>(false, "Raporu Görüntüleme Yetkiniz Bulunmuyor."));
            }

            List<MemFiltreler> LstFltrlr = new List<MemFiltreler>();

            Rapor reportView = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Rapor>(x => x.Kodu == reportExecuteView.ReportCode && x.Silinmis == false
            , "RaporFiltreler", "RaporSqller", "RaporSqller.RaporSqlDizaynlar").DataList.FirstOrDefault();

            if (reportView == null)
            {
                return BadRequest(new ReturnHelper<ReportExecuteResponseView>(false, "Rapor Bulunamadı"));
            }

            RaporSql reportSql = reportView.RaporSqller.Where(x => !x.Silinmis).OrderBy(x => x.Sira).FirstOrDefault();
            IEnumerable<RaporFiltre> raporFiltres = reportView.RaporFiltreler.Where(x => !x.Silinmis);
            RaporSqlDizayn reportDesigns = reportSql?.RaporSqlDizaynlar.Where(x => !x.Silinmis).FirstOrDefault();
            if (!(reportSql != null && raporFiltres != null) || raporFiltres == null || reportDesigns == null)
            {
                return BadRequest(new ReturnHelper<ReportExecuteResponseView>(false, "Rapor Bulunamadı"));
            }

            foreach (var item in reportExecuteView.ReportExecuteFilters)
            {
                RaporFiltre filter = raporFiltres.Where(x => x.Id == item.FilterId).FirstOrDefault();

                LstFltrlr.Add(new MemFiltreler(filter)
                {
                    ilkDeger = item.Values,
                    ilkKontrolAdi = "#velrevexapp#"
                });
            }
            #region artık pk göndermeme durumu var burda sqlde hatalı oluyor

            string mainSql = reportSql.Sql;
            SqlConditionReplace psc = new SqlConditionReplace();
            foreach (var dr in LstFltrlr)
            {
                mainSql = psc.Replace(mainSql, dr);
            }
            mainSql = psc.SqlEkParamYukle(mainSql);

            mainSql = mainSql.Replace("[GELFILT_ARABAS]", "");
            mainSql = mainSql.Replace("[GELFILT_ARABIT]", "");
            #endregion


            DataSet dt = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(mainSql);
            if (dt.Tables.Count > 0)
            {

                // Column definitions come from ReadSrv here, with the same filter and name
                // matching as in ExecuteReport.
                List<RaporSqlDizaynKolon> dcs = Velrevex.Interface.Data.ReadSrv<RaporSqlDizaynKolon>(x => x.RaporSqlDizaynId == reportDesigns.Id && x.Silinmis == false && x.Gizli == false).ToList();

                dcs = dcs.Where(x => dt.Tables[0].Columns.Contains(x.Adi)).ToList();
                ReportExecuteResponseView response = new ReportExecuteResponseView();
                response.Columns = dcs;
                response.SqlResult = dt.Tables[0];
                response.ReportType = (int)reportSql.SqlRaporTuru.Value;

                // The response's TaslakKolonlari stays empty; the parsed layout settings below go
                // into a local list and only change the returned columns.
                response.TaslakKolonlari = new List<WebCiktiTaslakKolonAyar>();

                List<WebCiktiTaslakKolonAyar> webTaslakAyarlari = new List<WebCiktiTaslakKolonAyar>();

                // Zero means no layout was chosen; the settings list then stays empty and every
                // column below gets a null Sira and Gizli false.
                if (reportExecuteView.RaporCiktiTaslakId != 0)
                {
                    CiktiTaslak taslak = Velrevex.Interface.Data.ReadSrv<CiktiTaslak>(x => x.Id == reportExecuteView.RaporCiktiTaslakId).FirstOrDefault();

                    // GridCiktisi holds the layout as XML bytes, read through a stream.
                    MemoryStream stream = new MemoryStream(taslak.GridCiktisi);

                    System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                    xml.Load(stream);
                    System.Xml.XmlNodeList aList = xml.DocumentElement.SelectNodes("/XtraSerializer/property");

                    // Column settings sit as child nodes of the root property named Columns, each
                    // with its own named property nodes.
                    System.Xml.XmlNode colNode = xml.DocumentElement.SelectSingleNode("/XtraSerializer/property[@name='Columns']");

                    foreach (System.Xml.XmlNode child in colNode.ChildNodes)
                    {
                        string fieldName = child.SelectSingleNode("property[@name='FieldName']")?.InnerText;
                        WebCiktiTaslakKolonAyar webKolon = new WebCiktiTaslakKolonAyar()
                        {
                            FieldName = child.SelectSingleNode("property[@name='FieldName']")?.InnerText,
                            Index = Convert.ToInt32(child.SelectSingleNode("property[@name='VisibleIndex']")?.InnerText),
                            MaxWidth = Convert.ToInt32(child.SelectSingleNode("property[@name='MaxWidth']")?.InnerText),
                            MinWidth = Convert.ToInt32(child.SelectSingleNode("property[@name='MinWidth']")?.InnerText),
                            Visible = Convert.ToBoolean(child.SelectSingleNode("property[@name='Visible']")?.InnerText),
                            Width = Convert.ToInt32(child.SelectSingleNode("property[@name='Width']")?.InnerText)
                        };
                        webTaslakAyarlari.Add(webKolon);
                    }
                }

                // Each returned column is matched to a layout entry by its Adi equal to the
                // entry's FieldName.
                foreach (var column in response.Columns)
                {
                    bool colGizli = false;

                    if (webTaslakAyarlari.Where(x => x.FieldName == column.Adi).FirstOrDefault() != null)
                    {
                        // Gizli is the inverse of the layout's Visible: Visible true gives Gizli
                        // false, and Visible false gives Gizli true.
                        colGizli = webTaslakAyarlari.Where(x => x.FieldName == column.Adi).FirstOrDefault().Visible;
                        colGizli = !colGizli;
                    }

                    // Sira takes the layout's visible index, or null when the column is not in the
                    // layout.
                    column.Sira = webTaslakAyarlari.Where(x => x.FieldName == column.Adi)?.FirstOrDefault()?.Index;
                    column.Gizli = colGizli;


                }

                var jss = new JsonSerializerSettings();
                jss.ContractResolver = new DefaultContractResolver();

                // The result goes through the ReturnHelper constructor taking a flag and data; the
                // settings built just above are not passed in.
                return Ok(new ReturnHelper<ReportExecuteResponseView>(true, response));
            }
            else
            {
                // A query that returns no table gets this 400.
                return BadRequest(new ReturnHelper<ReportExecuteResponseView>(false, "Rapor SQL Sorgusu Hatalı"));
            }
        }


        [HttpGet("HotelStatus")]
        public IActionResult GetHotelStatus()
        {
            // A HotelStatusIslem is built from a list holding only 0 and the value false, and the
            // object itself becomes the response body.
            HotelStatusIslem islem = new HotelStatusIslem(new List<int>() { 0 }, false);

            return Ok(islem);
        }
    }
}
