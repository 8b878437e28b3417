/*
 * Decides whether the POS end of day may be confirmed or cancelled, and moves the stored POS date
 * to carry it out. The two checks read both dates through Velrevex.Interface.Data.ReadRam. Confirm
 * and Cancel instead load the POS date parameter through this service's own PosCommonWorks
 * context, rewrite it as a yyyy-MM-dd string and save. Confirm and Cancel do no checks of their
 * own, so the matching check method has to be called before them.
 */
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;

namespace Velrevex.Data.Model.Services.POSServices
{
    /// <summary>
    /// End-of-day checks compare two stored dates: the POS date and the front-office working date.
    /// Confirm moves the POS date one day forward, and Cancel moves it one day back.
    /// </summary>
    public class PosGunsonuService
    {
        /// <summary>
        /// Created with the parameterless constructor, so it works on the context from
        /// datastatic._dbContextyeni.
        /// </summary>
        private PosCommonWorks _PosCommonWorks;

        public PosGunsonuService()
        {
            _PosCommonWorks = new PosCommonWorks();
        }
        public ServiceOperationResult<List<PosDepRegisterView>> CanBeEndOfDay()
        {
            // When a parameter is missing, the null-conditional passes null and DateTime.Parse
            // throws ArgumentNullException.
            var a = DateTime.Parse(Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger);
            var b = DateTime.Parse(Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault()?.Deger);
            // TotalDays includes fractions of a day, so only an exact one-day gap matches. When
            // the POS date is exactly one day after the working date, the day is treated as
            // already closed and the request is refused.
            double dateDifference = (a - b).TotalDays;
            if (dateDifference == 1)
            {
                return new ServiceOperationResult<List<PosDepRegisterView>>(operationResultStatus: false, isPendingProcessMessage: false, data: null, messages: new List<string>() { "Günsonu İşlemi Yapılamaz. Tarihler Uyumsuz" });
            }
            else
            {
                // Only orders on the POS date itself are checked; departments with no
                // orders that day are not in the list.
                List<PosDepRegisterView> isPosRegisteredControlView  = _PosCommonWorks.PosDepService.GetPosDepViewForRegister(a, a, null);
                // Fails when any listed department still has an open bill, and returns one message
                // per such department together with the full view list.
                if ( isPosRegisteredControlView.Count > 0 && isPosRegisteredControlView.Any(x => x.CanBeRegister == false))
                {
                    var notCanBeRegister = isPosRegisteredControlView.Where(x => x.CanBeRegister == false);
                    List<string> messages = new List<string>();
                    messages.Add("Günsonu İşlemi Yapılamadı. Lütfen Açık Masaları Kapatınız Tekrar Deneyiniz");
                    foreach (var item in notCanBeRegister)
                    {
                        messages.Add(item.PosDep.Adi + " Departmanına Bağlı Açık Masa Bulunmaktadır");
                    }

                    ServiceOperationResult<List<PosDepRegisterView>> result = new ServiceOperationResult<List<PosDepRegisterView>>(operationResultStatus: false, isPendingProcessMessage: false, data: isPosRegisteredControlView, messages: messages);
                    return result;
                }
                else
                {
                    // An empty list also counts as success, so a day with no bills can be closed.
                    ServiceOperationResult<List<PosDepRegisterView>> result = new ServiceOperationResult<List<PosDepRegisterView>>(operationResultStatus: true, isPendingProcessMessage: false, data: isPosRegisteredControlView);
                    return result;
                }

            }
        }
        public bool CanBeCancelEndOfDay()
        {
            var a = DateTime.Parse(Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger);
            var b = DateTime.Parse(Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault()?.Deger);
            double dateDifference = (a - b).TotalDays;
            // Cancelling is allowed only in the state Confirm leaves behind: the POS date
            // exactly one day after the front-office date.
            if (a > b && dateDifference == 1)
            {
                List<PosDepRegisterView> isPosRegisteredControlView = _PosCommonWorks.PosDepService.GetPosDepViewForRegister(b, b, null);
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool ConfirmEndOfDay()
        {
            var globalSetOnbParam = _PosCommonWorks.GetContext.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault();

            // The row is loaded from the database rather than through ReadRam. A missing row makes
            // the Deger access throw NullReferenceException.
            DateTime tarih = DateTime.Parse(globalSetOnbParam.Deger);
            globalSetOnbParam.Deger =  tarih.AddDays(1).ToString("yyyy-MM-dd");
            // Success means SaveChanges wrote at least one row. Unlike CancelEndOfDay, this method
            // does not refresh OnburoParams.PosTarihi.
            var result = _PosCommonWorks.Complete();
            if(result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public bool CancelEndOfDay()
        {
            var globalSetOnbParam = _PosCommonWorks.GetContext.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault();

            DateTime tarih = DateTime.Parse(globalSetOnbParam.Deger);
            globalSetOnbParam.Deger = tarih.AddDays(-1).ToString("yyyy-MM-dd");
            var result = _PosCommonWorks.Complete();
            if (result > 0)
            {
                // After a successful save, the in-memory POS date is parsed again from the new
                // string, so it carries no time of day.
                OnburoParams.PosTarihi = DateTime.Parse(globalSetOnbParam.Deger);
                return true;
            }
            else
            {
                return false;
            }
        }
    }

}
