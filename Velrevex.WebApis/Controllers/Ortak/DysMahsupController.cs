/*
 * Adds the invoice-driven document endpoints to DysController. PrepareFileNames splits a
 * comma-separated invoice list into letter serial and number. GetRelationalFiles matches those
 * against the invoices of the given date and expands each match into its invoice, folio and
 * reservation records. DysMahsup and DysMahsupBase64 then group those records by invoice and data
 * model to list the attached DysDokuman files. DysMahsupBase64DownloadFile and UploadDysMahsup
 * read or write single files by a path that IsUnderStorage must first place inside the GetPath
 * root, and several endpoints also report their outcome in the body through respfault code
 * strings.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Velrevex.WebApis.Controllers.Ortak
{
    /// <summary>
    /// Holds one parsed invoice number: the letters as Serial, the remaining digits as
    /// InvoiceNumber, and the untouched input as ExactInvoiceNumber, which later keys the grouping
    /// of results.
    /// </summary>
    public struct InvoiceNumberPartHandler
    {
        public string Serial { get; set; }
        public int InvoiceNumber { get; set; }
        public string ExactInvoiceNumber { get; set; }
    }

    public partial class DysController
    {
        [HttpPost("DysMahsupBase64DownloadFile")]
        public async Task<IActionResult> DysMahsupBase64DownloadFile([FromBody] belgenolistesi belgenolistesi)
        {
            // Here belgeno is a file path relative to the storage root, not an invoice number. The
            // file must resolve inside the root and exist, and then its whole content is returned
            // as Base64 with respfaultcode "200"; otherwise "400" with Dosya Bulunamadı. Any
            // exception comes back as 400 with the full exception text in respfaultstring.
            dokumandetay dokumandetay = new dokumandetay();
            try
            {
                if (IsUnderStorage(Path.Combine(GetPath, belgenolistesi.belgeno)) && System.IO.File.Exists(Path.Combine(GetPath, belgenolistesi.belgeno)))
                {
                    string base64DataString = await GetBase64(belgenolistesi.belgeno);
                    dokumandetay.dokumanbase64 = base64DataString;
                    dokumandetay.dokumandurum = true;
                    dokumandetay.respfault = new respfault();
                    dokumandetay.respfault.respfaultcode = "200";
                    return Ok(dokumandetay);
                }
                else
                {
                    dokumandetay.respfault = new respfault();
                    dokumandetay.respfault.respfaultcode = "400";
                    dokumandetay.respfault.respfaultstring = "Dosya Bulunamadı";
                    dokumandetay.dokumandurum = false;
                    return BadRequest(dokumandetay);
                }
            }
            catch (Exception ex)
            {
                dokumandetay.dokumandurum = false;
                dokumandetay.respfault = new respfault();
                dokumandetay.respfault.respfaultcode = "400";
                dokumandetay.respfault.respfaultstring = "Tanımsız Hata." + ex.ToString();
                return BadRequest(dokumandetay);
            }
            
        }
        [HttpPost("DysMahsupBase64")]
        public async Task<IActionResult> DysMahsupBase64([FromBody] belgenolistesi belgeNoListesi)
        {
            // Lists stored documents per invoice and can embed their contents. Nothing in this
            // action catches exceptions, so an unparsable invoice number from PrepareFileNames
            // propagates out of it.
            dokumanlistesi dokumanlistesi = new dokumanlistesi(); VelrevexContext velrevexContext = new VelrevexContext();
            List<InvoiceNumberPartHandler> invoiceNuberPartHandlers = PrepareFileNames(belgeNoListesi);
            List<DysMahsupIdListHandler> dysMahsupIdListHandlers = GetRelationalFiles(invoiceNuberPartHandlers, belgeNoListesi);

            dokumanlistesi.dokumanlar = new List<dokumanlar>();
            // Results are grouped by the caller's exact invoice string, then by data model, so
            // each DysService call fetches all the Fatura, Folio or Rez ids of one invoice at
            // once.
            foreach (var itemFatura in dysMahsupIdListHandlers.GroupBy(x => x.FaturaNo))
            {
                if (itemFatura.ToList().Count > 0)
                {
                    dokumanlar dokumanlar = new dokumanlar();
                    dokumanlar.dokumandetaylar = new List<dokumandetay>();
                    dokumanlar.belgeno = itemFatura.Key;
                    foreach (var itemDataModel in itemFatura.ToList().GroupBy(x => x.DataModel))
                    {

                        List<DysAna> res = _DysService.GetDysAnaListFromDataModel(itemDataModel.Key, itemDataModel.ToList().Select(x => (int?)x.DataModelId).ToArray());
                        if (res != null)
                        {
                            var dysDokumanlarList = res.SelectMany(x => x.DysDokumanlar);

                            foreach (var dysDokumanlarListIteration in dysDokumanlarList)
                            {
                                // Records whose file is no longer in storage are left out here,
                                // while DysMahsup lists every record.
                                if (System.IO.File.Exists(Path.Combine(GetPath, dysDokumanlarListIteration.DokumanIndex)))
                                {
                                    dokumandetay dokumandetay = new dokumandetay();
                                    dokumandetay.dokumanindex = dysDokumanlarListIteration.DokumanIndex;
                                    dokumandetay.dokumantipi = dysDokumanlarListIteration.DysDokumanTip != null ? dysDokumanlarListIteration.DysDokumanTip.Kodu : "";
                                    dokumandetay.dokumanuzanti = dysDokumanlarListIteration.DokumanUzanti;
                                    // Only belgepath "B" embeds file contents; any other value
                                    // returns the metadata with an empty dokumanbase64.
                                    if (belgeNoListesi.belgepath == "B")
                                    {
                                        string base64DataString = await GetBase64(dysDokumanlarListIteration.DokumanIndex);
                                        dokumandetay.dokumanbase64 = base64DataString;
                                    }
                                    else
                                    {
                                        dokumandetay.dokumanbase64 = "";
                                    }

                                    dokumanlar.dokumandetaylar.Add(dokumandetay);
                                }
                            }
                        }
                    }
                    // An invoice with no existing files is dropped, so belgesayisi counts only the
                    // invoices that have at least one file.
                    dokumanlar.dokumansayisi = dokumanlar.dokumandetaylar.Count();
                    if (dokumanlar.dokumansayisi > 0)
                    {
                        dokumanlistesi.dokumanlar.Add(dokumanlar);
                    }
                }
            }
            dokumanlistesi.belgesayisi = dokumanlistesi.dokumanlar.Count();
            return Ok(dokumanlistesi);
        }
        [RequestFormLimits(ValueLengthLimit = int.MaxValue, MultipartBodyLengthLimit = int.MaxValue)]
        [DisableRequestSizeLimit]
        [HttpPost("DysMahsupUpload")]
        public async Task<IActionResult> UploadDysMahsup([FromForm] List<DysMahsupFileView> DysMahsupFileViewList)
        {
            List<DysMahsupOperationResultContainer> dysMahsupFileViewResultList = new List<DysMahsupOperationResultContainer>();
            foreach (var item in DysMahsupFileViewList)
            {
                DysMahsupOperationResultContainer dysMahsupFileViewResult = new DysMahsupOperationResultContainer();
                dysMahsupFileViewResult.FileIndex = item.FormFileIndex;
                dysMahsupFileViewResult.FileInvoiceno = item.FormFileInvoiceNo;
                try
                {
                    if (!IsUnderStorage(item.TargetPath))
                    {
                        throw new UnauthorizedAccessException("Hedef yol geçersiz.");
                    }
                    // Path.Combine of a single element returns it unchanged, so the file goes
                    // exactly to TargetPath. FileMode.Create overwrites an existing file.
                    using (var fileStream = new FileStream(Path.Combine(new string[] { item.TargetPath }), FileMode.Create))
                    {
                        await item.FormFile.CopyToAsync(fileStream);
                        dysMahsupFileViewResult.UploadResultState = true;
                    }
                }
                catch (Exception ex)
                {
                    dysMahsupFileViewResult.UploadResultState = false;
                    dysMahsupFileViewResult.UploadResultMessage = ex.ToString();
                }
                dysMahsupFileViewResultList.Add(dysMahsupFileViewResult);
            }
            return Ok(dysMahsupFileViewResultList);
        }
        [HttpPost("DysMahsup")]
        public IActionResult DysMahsup([FromBody] belgenolistesi belgeNoListesi)
        {
            // Metadata-only variant. Every matched invoice appears in dokumanlar even with no
            // documents, files are not checked on disk, and neither dokumansayisi nor belgesayisi
            // is set. Any exception, including an invoice part that is not numeric, returns 400
            // with the exception text.
            dokumanlistesi dokumanlistesi = new dokumanlistesi();
            try
            {
                List<InvoiceNumberPartHandler> invoiceNuberPartHandlers = PrepareFileNames(belgeNoListesi);
                List<DysMahsupIdListHandler> dysMahsupIdListHandlers = GetRelationalFiles(invoiceNuberPartHandlers, belgeNoListesi);
                dokumanlistesi.dokumanlar = new List<dokumanlar>();
                foreach (var itemFatura in dysMahsupIdListHandlers.GroupBy(x => x.FaturaNo))
                {
                    dokumanlar dokumanlar = new dokumanlar();
                    dokumanlar.dokumandetaylar = new List<dokumandetay>();
                    dokumanlar.belgeno = itemFatura.Key;
                    dokumanlistesi.dokumanlar.Add(dokumanlar);
                    foreach (var itemDataModel in itemFatura.ToList().GroupBy(x => x.DataModel))
                    {
                        List<DysAna> res = _DysService.GetDysAnaListFromDataModel(itemDataModel.Key, itemDataModel.ToList().Select(x => (int?)x.DataModelId).ToArray());
                        if (res != null)
                        {
                            var dysDokumanlarList = res.SelectMany(x => x.DysDokumanlar);
                            foreach (var dysDokumanlarListIteration in dysDokumanlarList)
                            {
                                dokumandetay dokumandetay = new dokumandetay();
                                dokumandetay.dokumanindex = dysDokumanlarListIteration.DokumanIndex;
                                dokumandetay.dokumantipi = dysDokumanlarListIteration.DysDokumanTip != null ? dysDokumanlarListIteration.DysDokumanTip.Kodu : "";
                                dokumandetay.dokumanuzanti = dysDokumanlarListIteration.DokumanUzanti;
                                dokumanlar.dokumandetaylar.Add(dokumandetay);
                            }
                        }
                    }
                }
                dokumanlistesi.respfault = new respfault();
                dokumanlistesi.respfault.respfaultcode = "200";
                dokumanlistesi.respfault.respfaultstring = "Success";
                return Ok(dokumanlistesi);
            }
            catch (Exception ex)
            {
                dokumanlistesi.respfault = new respfault();
                dokumanlistesi.respfault.respfaultcode = "400";
                dokumanlistesi.respfault.respfaultstring = ex.ToString();
                return BadRequest(dokumanlistesi);
            }
        }
        /// <summary>
        /// Both paths are normalised with GetFullPath, so .. segments are resolved before the
        /// prefix test, which ignores case. With root D:\compass the prefix is D:\compass\:
        /// D:\compass\a.pdf passes, D:\compass\..\a.pdf becomes D:\a.pdf and fails, and
        /// D:\compass2\a.pdf fails because of the trailing separator. A relative path resolves
        /// against the process's current directory.
        /// </summary>
        private bool IsUnderStorage(string path)
        {
            string root = Path.GetFullPath(GetPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        [NonAction]
        public async Task<string> GetBase64(string dokumanIndex)
        {
            var bytes = await System.IO.File.ReadAllBytesAsync(Path.Combine(GetPath, dokumanIndex));
            string base64DataString = Convert.ToBase64String(bytes);
            return base64DataString;
        }
        [NonAction]
        public List<InvoiceNumberPartHandler> PrepareFileNames(belgenolistesi belgeNoListesi)
        {
            List<string> belgeNoList = new List<string>();
            belgeNoList.AddRange(belgeNoListesi.belgenolar.Split(","));
            /* EXPECT NULL OR EMPTY STRING */
            List<InvoiceNumberPartHandler> invoiceNumberPartHandlersList = new List<InvoiceNumberPartHandler>();
            List<DysAna> dysAnasList = new List<DysAna>();
            foreach (var item in belgeNoList)
            {
                if (!String.IsNullOrEmpty(item))
                {
                    InvoiceNumberPartHandler invoiceNumberPartHandler = default(InvoiceNumberPartHandler);
                    invoiceNumberPartHandler.ExactInvoiceNumber = item;

                    invoiceNumberPartHandler.Serial = new string(item
                 .Where(c => Char.IsLetter(c)).ToArray());
                    var invoiceNumberLong = item.Replace(invoiceNumberPartHandler.Serial, "");

                    invoiceNumberPartHandler.InvoiceNumber = Convert.ToInt32(item.Replace(invoiceNumberPartHandler.Serial, ""));
                    invoiceNumberPartHandlersList.Add(invoiceNumberPartHandler);
                }
            }
            return invoiceNumberPartHandlersList;
        }
        [NonAction]
        public List<DysMahsupIdListHandler> GetRelationalFiles(List<InvoiceNumberPartHandler> invoiceNuberPartHandlers, belgenolistesi belgeNoListesi)
        {
            VelrevexContext velrevexContext = new VelrevexContext();
            /* FATURA UST BILGI TABLOSU */

            List<Fatura> queryResult = velrevexContext.Fatura.Where(x => x.Tarih == belgeNoListesi.belgetarih).Include(x => x.OnburoFoliolar).Include("OnburoFoliolar.Rez").Include(x => x.FaturaSeri).ToList();

            List<DysMahsupIdListHandler> dysMahsupIdListHandlers = new List<DysMahsupIdListHandler>();
            foreach (var item in invoiceNuberPartHandlers)
            {
                Fatura queryFaturaResult = queryResult.
                FirstOrDefault(x => x.FaturaSeri.Seri == item.Serial && x.FaturaNo == item.InvoiceNumber);
                /* BELGE TABLE */
                if (queryFaturaResult != null)
                {
                    dysMahsupIdListHandlers.Add(new DysMahsupIdListHandler { DataModel = "Fatura", DataModelId = queryFaturaResult.Id, FaturaNo = item.ExactInvoiceNumber });
                    /* FOLIOS LOOP */
                    foreach (var folioItem in queryFaturaResult.OnburoFoliolar)
                    {
                        dysMahsupIdListHandlers.Add(new DysMahsupIdListHandler { DataModel = "Folio", DataModelId = folioItem.Id, FaturaNo = item.ExactInvoiceNumber });
                    }
                    if (queryFaturaResult.OnburoFoliolar.Count > 0)
                    {
                        /* JUST ONE FOR ONE INVOICE */
                        dysMahsupIdListHandlers.Add(new DysMahsupIdListHandler { DataModel = "Rez", DataModelId = queryFaturaResult.OnburoFoliolar.FirstOrDefault().Rez.Id, FaturaNo = item.ExactInvoiceNumber });
                    }
                }
            }
            return dysMahsupIdListHandlers;
        }
    }
}
