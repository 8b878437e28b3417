/*
 * Prepares local files as document records, checks them against a 5 MB cap and an extension list,
 * uploads them over REST to a document service, and downloads stored documents back to a local
 * folder. It also looks up document headers and documents through the shared database context.
 * PrepareDysAddDocumentViewFromFileList builds the views that UploadAndSave later posts, and each
 * file's generated index travels both as its own form field and inside the serialized details.
 * DownloadFile loads a document record, checks its source extension with CheckIfAllowedExtension,
 * and names the local copy from the stored index plus that extension. Every query uses the context
 * passed to the constructor, so returned entities stay tracked by it unless they are read with
 * AsNoTracking.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;


namespace Velrevex.Data.Model.Services.OrtakServices
{
    using Data = Velrevex.Interface.Data;
    public class DysService
    {
        /// <summary>
        /// Built in the constructor over the same context as _renvivelDBContext; its _dbContext
        /// also supplies dbSet.
        /// </summary>
        public IBaseRepository baseRepository;
        DbSet<DysAna> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        Assembly ModelDomain;


        public DysService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<DysAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<DysAna>();
            // Takes the first loaded assembly whose full name contains the model project name, or
            // null if no such assembly is loaded yet.
            ModelDomain = AppDomain.CurrentDomain.GetAssemblies().Where(x => x.FullName.Contains("Velrevex.Data.Model")).FirstOrDefault();
        }

        #region DYS Dosya Tiplerine Kod Atıp Dosya Geçersizse Silinmesi 
        public IRenvivelDBContext GetContext
        {
            get { return _renvivelDBContext; }
        }

        /// <summary>
        /// Produces exactly one view per input path, in input order; a view with Durum false
        /// carries a message saying why the file cannot be uploaded.
        /// </summary>
        public List<DysDokumanView> PrepareDysAddDocumentViewFromFileList(IDysOperasyon dysOperasyon, List<string> FilePathList)
        {
            List<DysDokumanView> ReturnValue = new List<DysDokumanView>();

            foreach (string item in FilePathList)
            {
                FileInfo fileInfo = new FileInfo(item);

                DysDokumanView view = new DysDokumanView();
                DysDokuman dokuman = new DysDokuman();
                dokuman.DysDokumanTipId = null;
                dokuman.DokumanAciklama = "";
                // The index is generated before the existence check, so even rejected files get a
                // unique index.
                dokuman.DokumanIndex = CreateFileIndex(dysOperasyon);
                dokuman.DokumanKaynakIndex = item;
                dokuman.DokumanUzanti = GetExtension(item);
                dokuman.DokumanTarih = DateTime.Now;
                // The date and the time of day are stored separately; the time keeps only hours,
                // minutes and seconds.
                dokuman.DokumanSaat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                view.DysDokuman = dokuman;
                view.FilePath = item;

                // A missing file still yields a view flagged false, so callers can report it
                // beside the accepted ones.
                if (!fileInfo.Exists)
                {
                    view.Durum = false;
                    view.DurumMesaji = "Dosya Bulunamadı";
                    ReturnValue.Add(view);
                    continue;
                }
                else
                {
                    // 5 * 1048576 = 5,242,880 bytes; a file of exactly that size passes, while one
                    // more byte fails.
                    if (fileInfo.Length > (5 * 1048576)) // 5 MB
                    {
                        view.Durum = false;
                        view.DurumMesaji = "Dosya Boyutu 5 MB Geçemez";
                    }
                    else
                    {
                        view.Durum = true;
                    }
                    ReturnValue.Add(view);
                    continue;
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// Only sets the flag on the entity tracked by the shared context and returns it; nothing
        /// is written to the database here. The id must match an existing document, because
        /// GetDysDokumanWithId returns null otherwise.
        /// </summary>
        public OperationResult DeleteDocument(int DocumentId)
        {
            DysDokuman MainDocument = GetDysDokumanWithId(DocumentId);
            MainDocument.Silinmis = true;

            return new OperationResult(true, false, MainDocument);
        }

        /// <summary>
        /// Accepts either a full path or a bare extension, because both go through GetExtension:
        /// "C:\a\Report.PDF" gives "pdf" and passes, and "pdf" alone also gives "pdf".
        /// </summary>
        public bool CheckIfAllowedExtension(string extension)
        {

            string res = "";
            if (AllowedFileExtensions().TryGetValue(GetExtension(extension), out res))
            {
                return true;
            }
            return false;
        }

        public string GetExtension(string FullPath)
        {
            // The text after the last dot, lowercased. A string with no dot returns the whole
            // string lowercased.
            string[] s = FullPath.Split('.');
            return s[s.Length - 1].ToString().ToLower();
        }

        public string GetFileName(string FullPath)
        {
            // The text before the first dot, lowercased; for "ab12.dys" this is "ab12".
            string[] s = FullPath.Split('.');
            return s[0].ToString().ToLower();
        }

        /// <summary>
        /// A new dictionary is built on each call. Keys are lowercase extensions without the dot,
        /// and values are display names.
        /// </summary>
        public Dictionary<string, string> AllowedFileExtensions()
        {
            Dictionary<string, string> ReturnValue = new Dictionary<string, string>();
            ReturnValue.Add("txt", "Plain Text File (.txt)");
            ReturnValue.Add("bmp", "Bitmap Image File (.bmp)");
            ReturnValue.Add("gif", "Graphical Interchange Format File (.gif)");
            ReturnValue.Add("jpeg", "JPEG Image (.jpeg)");
            ReturnValue.Add("jpg", "JPG Image (.jpg)");
            ReturnValue.Add("xls", "Microsoft Excel Document (.xls)");
            ReturnValue.Add("xlsx", "Microsoft Excel Open XML Document (.xlsx)");
            ReturnValue.Add("doc", "Microsoft Word Document (.doc)");
            ReturnValue.Add("docx", "Microsoft Word Open XML Document (.docx)");
            ReturnValue.Add("odt", "OpenDocument Text Document (.odt)");
            ReturnValue.Add("pdf", "Portable Document Format File (.pdf)");
            ReturnValue.Add("png", "Portable Network Graphic (.png)");
            ReturnValue.Add("pptx", "PowerPoint Open XML Presentation (.pptx)");
            ReturnValue.Add("ppt", "PowerPoint Presentation (.ppt)");
            ReturnValue.Add("rtf", "Rich Text Format (.rtf)");
            return ReturnValue;
        }

        public string CreateFilterFromExtensionList()
        {
            List<string> NewStrList = new List<string>();

            Dictionary<string, string> AllowedExtensionList = AllowedFileExtensions();
            foreach (KeyValuePair<string, string> ext in AllowedExtensionList)
            {
                // For the txt entry this appends "Plain Text File (.txt)|*txt", and the entries
                // are then joined with further "|" separators.
                NewStrList.Add(ext.Value + "|" + "*" + ext.Key);
            }

            string Filter = string.Join("|", NewStrList);
            return Filter;
        }

        private string CreateFileIndex(IDysOperasyon dysOperasyon)
        {
            int timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            // A GUID in "N" format is 32 hex digits without hyphens, so an index looks like 32 hex
            // characters followed by ".dys".
            return Guid.NewGuid().ToString("N") + ".dys";
        }
        #endregion

        #region WEB SERVIS İŞLEMLERİ
        /// <summary>
        /// Posts every listed file in one multipart request. On HTTP 200 it returns the
        /// deserialized per-file results; any other status returns a failure carrying the status
        /// description and error message.
        /// </summary>
        public OperationResult UploadDysMahsup(List<DysDokumanMahsupServiceView> DysDokumanMahsupServiceView)
        {
            RestClient client = new RestClient("http://203.0.113.10:7000/api/Dys/DysMahsupUpload");
            client.Timeout = 60000;
            var request = new RestRequest(Method.POST);
            for (int i = 0; i < DysDokumanMahsupServiceView.Count; i++)
            {
                // The [i] in each field name keeps a file and its index, invoice number and target
                // path grouped by position.
                request.AddFile("DysMahsupFileViewList[" + i + "].FormFile", DysDokumanMahsupServiceView[i].FilePath);
                request.AddParameter("DysMahsupFileViewList[" + i + "].FormFileIndex", DysDokumanMahsupServiceView[i].FileIndex);
                request.AddParameter("DysMahsupFileViewList[" + i + "].FormFileInvoiceNo", DysDokumanMahsupServiceView[i].FileInvoiceNumber);
                request.AddParameter("DysMahsupFileViewList[" + i + "].TargetPath", DysDokumanMahsupServiceView[i].TargetPath);
            }
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var Response = JsonConvert.DeserializeObject<List<DysMahsupOperationResultContainer>>(response.Content);
                return new OperationResult(true, false, Response);

            }
            else
            {
                return new OperationResult(false, false, null, new List<string>() { response.StatusDescription, response.ErrorMessage });
            }
        }


        /// <summary>
        /// Refuses an empty list, resolves the service base URL, and posts every document's index,
        /// JSON details and file content in one request. The call succeeds only when the service
        /// answers 200 and reports SaveChanges true.
        /// </summary>
        public OperationResult UploadAndSave(IDysOperasyon DataModel, List<DysDokumanView> dysDokumanViews, bool? local = false)
        {
            if (dysDokumanViews.Count == 0)
            {
                return new OperationResult(false, false, null, new List<string>() { "Yüklenecek Dosya Bulunamadı" });
            }

            // URL HANGİSİ SEĞER

            var param_126 = Data.ReadRam<OnbParam>(x => x.Silinmis == false && (int)x.Parametre == 126).FirstOrDefault();
            // The default URL comes from the UrlDys parameter. When parameter 126 exists and its
            // value converts to true, the value of parameter 127 replaces it, if that parameter
            // exists.
            var OnbaroParamAPIManager = OnbParam.GetParam(OnbParamTip.UrlDys).ToString();

            if (param_126 is not null)
            {
                // SAnallaştırma AYarı
                if (Convert.ToBoolean(param_126.Deger) is true)
                {
                    var param_127 = Data.ReadRam<OnbParam>(x => x.Silinmis == false && (int)x.Parametre == 127).FirstOrDefault();
                    if (param_127 is not null)
                    {
                        OnbaroParamAPIManager = param_127.Deger.ToString();/*Bizim Sanal ipli*/
                    }
                }
            }


            // This check runs after the override, so an empty value from parameter 127 also ends
            // here.
            if (String.IsNullOrEmpty(OnbaroParamAPIManager))
            {
                return new OperationResult(false, false, null, new List<string>() { "Önbüro parametreleri tanımsız.(WEB_SERVIS_ADRES Parametresi Bulunamadı)" });
            }

          

            if (Convert.ToBoolean(local))
            {
                string lokalPort = OnbaroParamAPIManager.Substring(OnbaroParamAPIManager.LastIndexOf(":") + 1);
                OnbaroParamAPIManager = string.Format("http://localhost:{0}", lokalPort);

            }
            var client = new RestClient(OnbaroParamAPIManager + "/api/Dys");
            // A 60-second timeout applies to the whole multi-file request.
            client.Timeout = 60000;
            var request = new RestRequest(Method.POST);

            // The model's type name and Id tell the service which record the documents belong to.
            request.AddParameter("DataModel", (DataModel as BaseModel).GetModelTipi().Name);
            request.AddParameter("DataModelId", (DataModel as BaseModel).Id);


            #region Prefix Params 

            var param_145_prefix = Data.ReadRam<OnbParam>(x => x.Silinmis == false && (int)x.Parametre == 145).FirstOrDefault();
            if (param_145_prefix is not null)
            {

            }

            #endregion

            // The file index is sent both as its own field and inside the serialized DysDokuman,
            // and each path is written to the log.
            for (int i = 0; i < dysDokumanViews.Count; i++)
            {
                request.AddParameter("DysFileViews[" + i + "].FormFileIndex", dysDokumanViews[i].DysDokuman.DokumanIndex);
                request.AddParameter("DysFileViews[" + i + "].FormFileDetails", JsonConvert.SerializeObject(dysDokumanViews[i].DysDokuman));
                request.AddFile("DysFileViews[" + i + "].FormFile", dysDokumanViews[i].FilePath);

                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLogNoAsyc("Update", "NAme  : DysFileViews[" + i + "].FormFilePath " + dysDokumanViews[i].FilePath);

            }

            IRestResponse response = client.Execute(request);

            EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLogNoAsyc("Update", "response = client.Execute(request)");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var Response = JsonConvert.DeserializeObject<DysOperationResultContainer>(response.Content);

                // A 200 answer can still report that the save failed; that case returns failure
                // with the service's ResultMessage added.
                if (Response.SaveChanges == true)
                {
                    return new OperationResult(true, false, Response, new List<string>() { ((int)response.StatusCode).ToString(), response.StatusDescription });

                }
                else
                {
                    return new OperationResult(false, false, Response, new List<string>() { ((int)response.StatusCode).ToString(), response.StatusDescription, Response.ResultMessage });
                }
            }
            else
            {
                // A non-200 answer leaves the result data null and reports the numeric status, the
                // status description and the client error message.
                return new OperationResult(false, false, null, new List<string>() { ((int)response.StatusCode).ToString(), response.StatusDescription, response.ErrorMessage });
            }
        }

        // Ana Fonksiyon Server'dan gerekli DOkümanları Çekmek
        public OperationResult DownloadFile(int DysDokumanId)
        {
            // Downloads the document over REST, writes it under C:\RenvivelExportfile and starts
            // the written file; failures return a message and write nothing.
            var OnbaroParamAPIManager = OnbParam.GetParam(OnbParamTip.UrlDys).ToString();

            if (string.IsNullOrEmpty(OnbaroParamAPIManager))
            {
                return new OperationResult(false, false, null, new List<string>() { "Önbüro parametreleri tanımsız.(WEB_SERVIS_ADRES Parametresi Bulunamadı)" });
            }

            // AsNoTracking keeps this read from attaching the entity to the shared context.
            DysDokuman Document = (_renvivelDBContext as DbContext).Set<DysDokuman>().AsNoTracking().FirstOrDefault(x => x.Id == DysDokumanId);
            if (Document != null)
            {
                // The extension is taken from DokumanKaynakIndex, the original source path, and
                // not from the ".dys" index.
                if (!CheckIfAllowedExtension(Document.DokumanKaynakIndex))
                {
                    return new OperationResult(false, false, null, new List<string>() { "Dosya Türü Desteklenmiyor" });
                }

                string DownloadFolder = Path.GetFullPath(@"C:\RenvivelExportfile");
                // With DokumanIndex "ab12.dys" and source "C:\x\rapor.pdf", the target is
                // "C:\RenvivelExportfile\ab12.pdf".
                string DownloadTargetPath = Path.GetFullPath(Path.Combine(DownloadFolder, GetFileName(Document.DokumanIndex) + "." + GetExtension(Document.DokumanKaynakIndex)));
                // Both sides are full paths, so a name that resolves outside the folder fails this
                // prefix test and nothing is downloaded.
                if (!DownloadTargetPath.StartsWith(DownloadFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                {
                    return new OperationResult(false, false, null, new List<string>() { "Geçersiz Dosya Adı" });
                }
                var client = new RestClient(OnbaroParamAPIManager + "/api/Dys/DownloadFile?" + "DocumentId=" + DysDokumanId);
                var request = new RestRequest(Method.GET);

                #region Params Prefix

                var param_145_prefix = Data.ReadRam<OnbParam>(x => x.Silinmis == false && (int)x.Parametre == 145).FirstOrDefault();
                if (param_145_prefix is not null)
                {

                }

                #endregion

                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The folder is created only after a successful response, just before the
                    // bytes are written.
                    Directory.CreateDirectory(DownloadFolder);
                    File.WriteAllBytes(DownloadTargetPath, response.RawBytes);
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.FileName = DownloadTargetPath;
                    System.Diagnostics.Process process = System.Diagnostics.Process.Start(startInfo);

                    return new OperationResult(true, true, null);
                }
                else
                {
                    return new OperationResult(false, false, null, new List<string>() { "Dosya İndirilemedi" + Environment.NewLine + response.ErrorException?.Message + Environment.NewLine + response.ErrorMessage });
                }
            }
            else
            {
                return new OperationResult(false, false, null, new List<string>() { "Yüklenmiş Döküman Bulunamadı" });
            }
        }
        #endregion

        #region Dys Tabanlı Görüntü Alma Fonksiyonları
        /// <summary>
        /// Returns the header for the given model name and id, with its documents loaded. If none
        /// exists, a new unsaved header is returned, and it is added to the context only when
        /// AddToContext is true.
        /// </summary>
        public DysAna GetDysAnaFromDataModel(string DataModel, int DataModelId, bool AddToContext = false)
        {
            var DokumanAnlar = (_renvivelDBContext as DbContext).Set<DysAna>().Include(x => x.DysDokumanlar).FirstOrDefault(x => x.DataModel == DataModel && x.DataModelId == DataModelId);

            if (DokumanAnlar == null)
            {
                DysAna DokumanAna = new DysAna();
                DokumanAna.DataModel = DataModel;
                DokumanAna.DataModelId = DataModelId;

                if (AddToContext)
                {
                    (_renvivelDBContext as DbContext).Set<DysAna>().Add(DokumanAna);
                }

                return DokumanAna;
            }
            else
            {
                // Deleted documents are detached so the shared context stops tracking them.
                var silinmisDokumanlar = DokumanAnlar.DysDokumanlar.Where(x => x.Silinmis == true);
                foreach (var item in silinmisDokumanlar.ToList())
                {
                    (_renvivelDBContext as DbContext).Entry(item).State = EntityState.Detached;
                }

                return DokumanAnlar;
            }
        }

        /// <summary>
        /// Matches any of the given ids and skips deleted headers; the documents inside them are
        /// loaded with their types and are not filtered by their own deleted flag.
        /// </summary>
        public List<DysAna> GetDysAnaListFromDataModel(string DataModel, params int?[] DataModelIdList)
        {
            var DokumanAnlar = (_renvivelDBContext as DbContext).Set<DysAna>()
                                                            .Include(x => x.DysDokumanlar)
                                                            .Include("DysDokumanlar.DysDokumanTip")
                                                            .Where(x => x.DataModel == DataModel && DataModelIdList.Contains(x.DataModelId) && x.Silinmis == false).ToList();
            return DokumanAnlar;
        }

        public DysDokuman GetDysDokumanWithId(int DysDokumanId)
        {
            // Returns null when no document has this id; the parent header is loaded along with
            // it.
            var DysDokuman = (_renvivelDBContext as DbContext).Set<DysDokuman>().Include(x => x.DysAna).FirstOrDefault(x => x.Id == DysDokumanId);
            return DysDokuman;
        }

        public DysDokuman GetDysDokumanWithDocumentIndex(string DysDokumanIndex)
        {
            // FirstOrDefault returns the first match, or null when no document has this index.
            var DysDokuman = (_renvivelDBContext as DbContext).Set<DysDokuman>().Include(x => x.DysAna).FirstOrDefault(x => x.DokumanIndex == DysDokumanIndex);
            return DysDokuman;
        }
        #endregion

    }
}
