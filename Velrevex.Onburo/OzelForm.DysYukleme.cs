/*
 * Uploads the identity document images of each guest on the current reservation's stay through
 * DysService and gathers one result per document. A wait form is shown while it runs. For each
 * guest, the front and back image paths feed PrepareDysAddDocumentViewFromFileList. Views flagged
 * as failed are reported directly and the rest go to UploadAndSave. The first message of each
 * upload is carried to the next guest so that a server error code can halt the loop, and the wait
 * form is closed in finally on every path.
 */
using System;

using System.Collections.Generic;
using System.Linq.Expressions;
using Velrevex.Interface;
using System.Linq;
using Velrevex.Data.Model.Pos;
using System.Text.Json;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Context;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Onburo
{
    public partial class OzelForm : Velrevex.Base.Forms.BaseTanimFormOzel, IEditForm, IDataUpdateAlici, IRezForm, ISuggestAlir
    {
        /// <summary>
        /// Returns a wrapper whose status is true whenever the loop finishes, even if some
        /// documents failed, so callers must inspect the nested per-document results. Only an
        /// exception yields a false status with a null payload.
        /// </summary>
        public Velrevex.Interface.OperationResult DysUploadResult()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Velrevex.Base.Forms.WaitForm1), true, true, false);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("Dökümanlar Yükleniyor...");
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");

                List<OperationResult> allOperationResult = new List<OperationResult>();
                DysService dysService = new DysService(new VelrevexContext());
                        var musteriler = RezView.rez.DefGeceleme2().GecelemeMusteriler.Select(x => x.Musteri);
                        // Holds the first message of the previous guest's upload. It is empty at
                        // the start, so the first guest with valid documents is always uploaded.
                        string code = "";
                        //Müşteri ön ve arka yüzlerini yükler
                        foreach (var item in musteriler)
                        {
                            // Only non-empty paths are kept, so a guest with just a front image
                            // gets a one-item list and a guest with neither image gets an empty
                            // list.
                            List<string> filePath = new List<string>();
                            if (!string.IsNullOrEmpty(item.BelgeOnYuz))
                            {
                                filePath.Add(item.BelgeOnYuz);
                            }
                            if (!string.IsNullOrEmpty(item.BelgeArkaYuz))
                            {
                                filePath.Add(item.BelgeArkaYuz);
                            }
                            // ToList materialises the views once, so the two filters below reuse
                            // the same list instead of calling the preparation method again.
                            var dysDokuman = dysService.PrepareDysAddDocumentViewFromFileList(item, filePath).ToList();
                            var errDysDokuman = dysDokuman.Where(x => x.Durum == false);
                            var resultDysDokuman = dysDokuman.Where(x => x.Durum == true);
                            if (errDysDokuman.Count() > 0)
                            {
                                foreach (DysDokumanView err in errDysDokuman)
                                {
                                    allOperationResult.Add(new OperationResult(false, false, err, new List<string>()
                                                {
                                                     err.DurumMesaji
                                                }));
                                }
                            }
                            if (resultDysDokuman.Count() > 0)
                            {
                                // Example: if guest A's upload returned messages starting with
                                // "500", code becomes "500". When guest B has valid documents,
                                // they are reported as a connection error without being uploaded
                                // and the loop ends, so any later guests are skipped.
                                if (code == "0" || code == "500")
                                {
                                    allOperationResult.Add(new OperationResult(false, false, resultDysDokuman, new List<string>()
                                                {
                                                     "Sunucu Bağlantı Hatası"
                                                }));
                                    break;
                                }
                                var result = dysService.UploadAndSave(item, resultDysDokuman.ToList(), false);
                                if (result.OperationResultMessages.Count > 0)
                                {
                                    code = result.OperationResultMessages.FirstOrDefault();
                                }
                                // Each uploaded document gets its own result, sharing the upload's
                                // status and its full message list.
                                foreach (DysDokumanView dr in resultDysDokuman)
                                {
                                    allOperationResult.Add(new OperationResult(result.OperationResultStatus,
                                           false, dr, result.OperationResultMessages));
                                }
                            }
                        }
                        OperationResult opResult = new OperationResult(true, false, allOperationResult);
                        return opResult;
                
            }
            catch (Exception ex)
            {
                // Closes the wait form before building the failure result. The finally block
                // closes it again afterward.
                SplashScreenManager.CloseForm(false);
                OperationResult opResult = new OperationResult(false, false, null, new List<string>() { "Dökümanlar Yüklenirken Hata Oluştu..." });
                return opResult;
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
            
        }

        /// <summary>
        /// Releases the designer components container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
