/*
 * Exposes the document store over HTTP. Files are written to and read from the storage folder
 * chosen by GetPath, and their records are kept through DysService. Post writes the uploaded
 * files, attaches each written DysDokuman to the DysAna of the given data model, and commits once.
 * DownloadFile and GetBase64WithDocumentIndex look a record up and read its file back by
 * DokumanIndex. KolayRezDys fetches a document from a public web address, saves it under the
 * reservation id and hands it to the service's upload path, with IcAdres rejecting hosts that
 * resolve to internal addresses. The class is partial, and its other part adds the invoice-driven
 * endpoints.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class DysController : ControllerBase
    {
        /// <summary>
        /// Each controller instance builds this service with its own VelrevexContext. Post and the
        /// invoice endpoints in the other part use it, while DownloadFile and
        /// GetBase64WithDocumentIndex build their own service and context.
        /// </summary>
        DysService _DysService;
        public DysController()
        {
            _DysService = new DysService(new VelrevexContext());
        }
        /// <summary>
        /// Recomputed on every read: the Linux storage folder is preferred, the Windows folder is
        /// the fallback, and an empty string means neither exists.
        /// </summary>
        public string GetPath
        {
            get
            {
                if (Directory.Exists("/renvivel/ytl/dys/compass"))
                {
                    return "/renvivel/ytl/dys/compass";
                }
                else if (Directory.Exists("D:\\compass"))
                {
                    Console.Write("D:\\compass");
                    return "D:\\compass";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Response body of KolayRezDys: result reports success, and Message carries either the
        /// outcome text or the error.
        /// </summary>
        public class KolayRezRet
        {
            public bool result { get; set; }
            public string Message { get; set; }
        }
        [HttpPost]
        public async Task<IActionResult> Post([FromForm] DysView dysView)
        {
            // KullaniciId is a static member set to 1 before the service is used; the download
            // endpoints set it the same way.
            OnburoParams.KullaniciId = 1;

            List<DysDokuman> dysDokumanList = new List<DysDokuman>();
            DysOperationResultContainer dysOperationResultContainer = new DysOperationResultContainer();
            DysAna dysAna = _DysService.GetDysAnaFromDataModel(dysView.DataModel, dysView.DataModelId, true);
            var ExactPath = GetPath;

            // An empty root means neither storage folder exists, so the request fails before any
            // file is written.
            if (string.IsNullOrEmpty(ExactPath))
            {
                dysOperationResultContainer.SaveChanges = false;
                dysOperationResultContainer.ResultMessage = "DYS Klasörü Bulunamadı";
                return BadRequest(dysOperationResultContainer);
            }

            // Each file is handled on its own. A failure is recorded as a false result for that
            // item and the loop moves on, so one bad file does not stop the others.
            foreach (var item in dysView.dysFileViews)
            {
                DysDokuman dysDokuman = new DysDokuman();
                try
                {
                    // FormFileDetails carries the DysDokuman record as JSON, and its DokumanIndex
                    // is the file name relative to the storage root. If deserializing throws, the
                    // failure entry holds the empty DysDokuman created above.
                    dysDokuman = JsonConvert.DeserializeObject<DysDokuman>(item.FormFileDetails);
                    var tamYol = Path.GetFullPath(Path.Combine(ExactPath, dysDokuman.DokumanIndex));
                    // The root is given exactly one trailing separator, so a sibling folder such
                    // as compass2 cannot pass the prefix test below.
                    var anaKlasor = Path.GetFullPath(ExactPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // Example: with root /renvivel/ytl/dys/compass and index ../x, tamYol becomes
                    // /renvivel/ytl/dys/x, which lacks the prefix /renvivel/ytl/dys/compass/, so
                    // the item is rejected. The comparison here is case-sensitive.
                    if (!tamYol.StartsWith(anaKlasor, StringComparison.Ordinal))
                    {
                        throw new InvalidOperationException("Geçersiz doküman yolu.");
                    }
                    // FileMode.Create overwrites any file already at that index. The record is
                    // queued for the database only after the copy succeeds.
                    using (var fileStream = new FileStream(tamYol, FileMode.Create))
                    {
                        await item.FormFile.CopyToAsync(fileStream);
                        dysDokumanList.Add(dysDokuman);
                        dysOperationResultContainer.DysOperationResults.Add(new DysOperationResult
                        {
                            OperationResultStatus = true,
                            DysDokuman = dysDokuman
                        });
                    }
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    dysOperationResultContainer.DysOperationResults.Add(new DysOperationResult
                    {
                        OperationResultStatus = false,
                        DysDokuman = dysDokuman,
                        OperationResultMessages = new List<string>()
                        {
                            "Dokuman Aktarılamadı."+Environment.NewLine+ex.ToString()
                        }
                    });
                }
            }
            // Only records whose file was written are attached to dysAna. Failed items appear in
            // the results but never reach the database.
            foreach (var item in dysDokumanList)
            {
                dysAna.DysDokumanlar.Add(item); 
            }
            // One SaveChanges commits all attached records through the context held by the
            // service's repository. Only a negative count counts as failure, so zero saved rows,
            // as when every file failed, still returns Ok with the per-file results.
            int res = _DysService.baseRepository._dbContext.SaveChanges();
            if (res < 0)
            {
                dysOperationResultContainer.SaveChanges = false;
                dysOperationResultContainer.ResultMessage = "Savechanges İşlemi Başarısız.";
                return BadRequest(dysOperationResultContainer);
            }
            dysOperationResultContainer.SaveChanges = true;
            dysOperationResultContainer.ResultMessage = "Kaydetme İşlemi Başarılı";
            return Ok(dysOperationResultContainer);
        }
        [HttpGet("DownloadFile")]
        public async Task<IActionResult> DownloadFile([FromQuery] int DocumentId)
        {
            OnburoParams.KullaniciId = 1;
            // This action uses a separate context and service, and the local _DysService hides the
            // field.
            VelrevexContext velrevexContext = new VelrevexContext();
            DysService _DysService = new DysService(velrevexContext);
            var provider = new FileExtensionContentTypeProvider();
            DysDokuman queryResult = _DysService.GetDysDokumanWithId(DocumentId);
            if (queryResult != null)
            {
                var exactPath = Path.Combine(GetPath, queryResult.DokumanIndex);
                // The content type is guessed from the extension: report.pdf gives
                // application/pdf, and an extension the provider does not know falls back to
                // octet-stream.
                if (!provider.TryGetContentType(exactPath, out string contentType))
                {
                    contentType = "application/octet-stream";
                } 
                var bytes = await System.IO.File.ReadAllBytesAsync(exactPath);
                return File(bytes, contentType, Path.GetFileName(exactPath));
            }
            return BadRequest();
        }
        [HttpPost("kolayrezdys")]
        public async Task<IActionResult> KolayRezDys(kolayrezdys gelen)
        {
            KolayRezRet donus = new KolayRezRet();
            // Any exception, including an unparsable url or a failed DNS lookup, lands in the
            // catch below and returns 400 with the exception message.
            try
            {
                // The partner's document link is fetched only from a public web address, never a host of
                // the server's own network.
                var adres = new Uri(gelen.url);
                if ((adres.Scheme != Uri.UriSchemeHttp && adres.Scheme != Uri.UriSchemeHttps) || Dns.GetHostAddresses(adres.DnsSafeHost).Any(IcAdres))
                {
                    donus.result = false;
                    donus.Message = "Döküman Eklenemedi HATA: Adrese erişilemez";
                    return BadRequest(donus);
                }
                var client = new RestClient(gelen.url);
                // Both the client and the request allow 7000 ms. A call that times out does not
                // report OK, so it goes to the error branch.
                client.Timeout = 7000;
                var request = new RestRequest(Method.GET);
                request.Timeout = 7000;
                IRestResponse response = client.Execute(request);

                // The extension is taken from the url text and falls back to .pdf when there is
                // none: a url ending in belge.jpg gives .jpg, and one ending in belge gives .pdf.
                string uzanti = ".pdf";
                DysService dysService = new DysService(new VelrevexContext());
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    uzanti = Path.GetExtension(gelen.url);
                    if (string.IsNullOrEmpty(uzanti))
                    {
                        uzanti = ".pdf";
                    }
                    // The file name is GetPath, the reservation id and the extension joined by
                    // plain concatenation, as in GetPath + "42" + ".pdf". The same string is then
                    // passed to the service as the one-item file list.
                    System.IO.File.WriteAllBytes(GetPath + gelen.rezid.ToString() + uzanti, response.RawBytes);

                    Rez rez = Velrevex.Interface.Data.ReadWrite<Rez>(gelen.rezid).Data;
                    List<string> tempFileList = new List<string>();
                    tempFileList.Add(GetPath + gelen.rezid.ToString() + uzanti);
                    
                    List<DysDokumanView> queryResult = dysService.PrepareDysAddDocumentViewFromFileList(rez, tempFileList).ToList();

                    // UploadAndSave receives the reservation, the prepared views and gelen.local.
                    // Its first message is logged whether or not it succeeded, and a false status
                    // returns 400 with all messages joined by spaces.
                    var res = dysService.UploadAndSave(rez, queryResult, gelen.local);
                    if (res.OperationResultMessages.Count > 0)
                    {
                        Console.Write(res.OperationResultMessages.FirstOrDefault());
                    }
                    if (!res.OperationResultStatus)
                    {
                        donus.result = false;
                        donus.Message = "Döküman Eklenemedi HATA: " + string.Join(" ", res.OperationResultMessages);
                        return BadRequest(donus);
                    }
                }
                else
                {
                    // A non-OK answer from the remote host, such as 404, returns 400 with that
                    // status in the message.
                    donus.result = false;
                    donus.Message = "Döküman Eklenemedi HATA: " + response.StatusCode;
                    return BadRequest(donus);
                }
                donus.result = true;
                donus.Message = "Döküman Eklendi";
                return Ok(donus);
            }
            catch (Exception ex)
            {
                donus.result = false;
                donus.Message = "Döküman Eklenemedi HATA: " + ex.Message;
                return BadRequest(donus);
            }
        }
        /// <summary>A loopback, private, link-local or unspecified address: one of the server's own network.</summary>
        private static bool IcAdres(IPAddress ip)
        {
            if (ip.IsIPv4MappedToIPv6) ip = ip.MapToIPv4();
            // b is indexed only for IPv4 addresses, where it holds four bytes.
            byte[] b = ip.GetAddressBytes();
            return IPAddress.IsLoopback(ip) || ip.Equals(IPAddress.IPv6Any) || ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal || ip.IsIPv6UniqueLocal
                || (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
                    && (b[0] == 0 || b[0] == 10 || b[0] == 127 || (b[0] == 169 && b[1] == 254) || (b[0] == 172 && b[1] >= 16 && b[1] < 32) || (b[0] == 192 && b[1] == 168)));
        }
        [HttpGet("GetBase64/{DocumentIndex}")]
        public async Task<IActionResult> GetBase64WithDocumentIndex(string DocumentIndex)
        {
            // Returns an image as a data URI, and the extension must be exactly png, jpg or jpeg,
            // matched case-sensitively. A missing record or any other type still reports success
            // with an empty string; failure is reported only when a listed image's file is absent.
            OnburoParams.KullaniciId = 1;
            VelrevexContext velrevexContext = new VelrevexContext();
            DysService _DysService = new DysService(velrevexContext);
            string base64String = "";
            DysDokuman queryResult = _DysService.GetDysDokumanWithDocumentIndex(DocumentIndex);
            if (queryResult != null && ((queryResult.DokumanUzanti == "png") || (queryResult.DokumanUzanti == "jpg") || (queryResult.DokumanUzanti == "jpeg")))
            {

                var exactPath = Path.Combine(GetPath, queryResult.DokumanIndex);

                if (System.IO.File.Exists(exactPath))
                {
                    var bytes = await System.IO.File.ReadAllBytesAsync(exactPath);
                    // For a jpg the result is data:image/jpg;base64, followed by the file bytes in
                    // Base64.
                    base64String = base64String + "data:image/" + queryResult.DokumanUzanti + ";base64,";
                    base64String += Convert.ToBase64String(bytes);
                }
                else
                {
                    return new ApiHelper().GetString(false, "", "Dosya Bulunamadı");
                }
            }

            return new ApiHelper().GetString(true, base64String, "");
        }
    }
}
