/*
 * Serves HTTP endpoints for CRM lookup lists (staff, comment sources, departments, notification
 * types, status types) and for comment records, each being a CrmYorumAna with its CrmYorumSiralar
 * rows. Most actions go through one CrmCommonWorks built in the constructor over a context owned
 * by the controller instance. The Validate, MGBPersonelListesi, GetYorumAnaById and Yorum/{id} GET
 * actions instead build a CrmYorumAnaService inside a using block over datastatic._dbContextyeni
 * cast to IRenvivelDBContext. The create and update actions fill in the company id and record date
 * from OnburoParams before validating. Replies are wrapped by ApiHelper or ReturnHelper, and
 * failures come back as 400 responses.
 */
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.DotnetcoreParametreClass;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Crm
{
    [Route("api/Crm/[controller]")]
    [ApiController]
    [Authorize]
    public class MgbController : ControllerBase
    {
        /// <summary>
        /// Holds the per-entity services that the lookup, insert, update and listing actions call.
        /// It is bound to velrevexContext.
        /// </summary>
        private CrmCommonWorks crmOperationServices;

        VelrevexContext velrevexContext;
        /// <summary>
        /// ASP.NET Core builds a new controller for each request by default, so every request gets
        /// its own VelrevexContext and CrmCommonWorks.
        /// </summary>
        public MgbController()
        {
            velrevexContext = new VelrevexContext();
            crmOperationServices = new CrmCommonWorks(velrevexContext);
        }

        [HttpGet("Personeller")]
        [HttpGet("Personeller/{refid}")]
        public IActionResult GetPersoneller(int? refid)
        {
            List<CrmPersonel> crmPersoneller = new List<CrmPersonel>();
            crmPersoneller = crmOperationServices.CrmPersonelService.GetAll();

            // GetAll loads every staff row, and the reference filter is then applied in memory.
            // Without a refid segment, Convert.ToInt32 of a null int? gives 0, so only rows whose
            // OnbReferansId is 0 are kept.
            if (OrtakMethod.CrmReferanslimi())
                crmPersoneller = crmPersoneller.Where(x => x.OnbReferansId == Convert.ToInt32(refid)).ToList();

            return new ApiHelper().GetObj(true, crmPersoneller);
        }

        [HttpGet("YorumKaynaklari")]
        public IActionResult GetYorumKaynagi()
        {
            List<CrmYorumKaynak> YorumKaynaklari = crmOperationServices.CrmYorumKaynakService.GetAll();

            return new ApiHelper().GetObj(true, YorumKaynaklari);
        }

        [HttpGet("Departmanlar")]
        [HttpGet("Departmanlar/{refid}")]
        public IActionResult GetDepartman(int? refid)
        {
            List<CrmDepartman> crmDepartmans = new List<CrmDepartman>();
            crmDepartmans = crmOperationServices.CrmDepartmanService.GetAll();

            // This follows the same rule as staff. A missing refid becomes 0, so Departmanlar
            // alone returns only departments with OnbReferansId 0 when reference mode is on.
            if (OrtakMethod.CrmReferanslimi())
                crmDepartmans = crmDepartmans.Where(x => x.OnbReferansId == Convert.ToInt32(refid)).ToList();

            return new ApiHelper().GetObj(true, crmDepartmans);
        }

        [HttpGet("DepartmanlarAltKirilim/{id}")]
        public IActionResult GetDepartmanAltKirilim(int id)
        {
            // Returns the list that GetByIdSubDep yields for the given department id, without any
            // reference filtering.
            List<CrmDepartman> crmDepartmanList = crmOperationServices.CrmDepartmanService.GetByIdSubDep(id);

            return new ApiHelper().GetObj(true, crmDepartmanList);
        }

        [HttpGet("Bildirimler")]
        public IActionResult GetBildirim()
        {
            List<CrmBildirimTur> crmBildirimTurList = crmOperationServices.CrmBildirimTurService.GetAll();
            return new ApiHelper().GetObj(true, crmBildirimTurList);
        }

        [HttpGet("DurumTipleri")]
        public IActionResult DurumTipleri()
        {
            List<CrmDurumTip> durumlar = crmOperationServices.CrmMGBDurumService.GetAll();
            return new ApiHelper().GetObj(true, durumlar);
        }

        [HttpPost("Yorum")]
        public IActionResult PostYorum(CrmYorumAna yorum, ResponseType status)
        {
            // A SirketId of 0 means none was sent, so the company id from OnburoParams.Sid is
            // used.
            if (yorum.SirketId == 0)
                yorum.SirketId = OnburoParams.Sid;

            // An unset date (DateTime.MinValue) is replaced with the business date
            // OnburoParams.OnburoTarihi.
            if (yorum.KayitTarih == default(DateTime))
                yorum.KayitTarih = OnburoParams.OnburoTarihi;

            // Every comment gets at least one row. If none is sent, a row is added with the
            // server's current time of day and the business date.
            if (yorum.CrmYorumSiralar.Count() == 0)
                yorum.CrmYorumSiralar.Add(new CrmYorumSira() { BildirimZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second), BildirimTarih = OnburoParams.OnburoTarihi });

            // Because of the step above, the list always has at least one row here, so
            // CrmYorumSiraCount always gets the row count. For example, two incoming rows give a
            // count of 2.
            if (yorum.CrmYorumSiralar.Count() != 0)
                yorum.CrmYorumSiraCount = yorum.CrmYorumSiralar.Count();

            // The defaults above must already be set when ModelValidate runs, so it sees the
            // filled company id, date and row count.
            yorum.ModelValidate();
            return new ApiHelper<CrmYorumAna>().Post(yorum, status);
        }

        [HttpGet("GetYorumTekSatir/{anaId}/{siraId}/{musteriId}/{rezId}")]
        public IActionResult GetYorumTekSatir(int anaId, int siraId, int musteriId)
        {
            // The service gets anaId, siraId and musteriId. The rezId route segment is matched but
            // not bound to any parameter.
            CrmYorumAna ana = crmOperationServices.CrmYorumAnaService.GetYorumTekSatir(anaId, siraId, musteriId);
            return new ApiHelper().GetObj(true, ana);
        }

        [HttpGet("GetYorumSiraPage/{MusteriId}")]
        public IActionResult GetMGBPage(int musteriId)
        {
            // The int result is wrapped with GetStruct rather than GetObj.
            int result = crmOperationServices.CrmYorumSiraService.GetMGBPage(musteriId);
            return new ApiHelper().GetStruct(true, result);
        }

        [HttpGet("GetYorumSiralarTumu/{musteriId}/{page}")]
        public IActionResult GetYorumSiralarTumu(int musteriId, int page = 1)
        {
            List<CrmYorumAna> ana = crmOperationServices.CrmYorumAnaService.YorumSiralarTumu(musteriId, page);
            return new ApiHelper().GetObj(true, ana);
        }

        [HttpPost("Validate")]
        public IActionResult Validate(CrmYorumAna data)
        {
            using (IRenvivelDBContext context = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new CrmYorumAnaService(context);

                // On failure, the reply carries the service's returned data and its error rows. On
                // success, it echoes the incoming data unchanged.
                var result = service.Validate(data);

                if (!result.OperationResultStatus)
                    return BadRequest(new ReturnHelper<CrmYorumAna>(false, result.GetData(), result.GetErrorMessagesRowsProp));
                else
                    return Ok(new ReturnHelper<CrmYorumAna>(true, data));
            }
        }

        [HttpPost("MGBPersonelListesi")]
        public IActionResult MGBListe(GetMGBByDateParametre parameter)
        {
            using (IRenvivelDBContext context = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new CrmYorumAnaService(context);

                // This first query returns the rows for the given parameters. The total count is
                // fetched by a second query only when the first one succeeds.
                var result = service.GetCrmYorumAnaByDateTotal(parameter);
                if (result.OperationResultStatus)
                {
                    List<CrmYorumAnaView> data = result.GetData<List<CrmYorumAnaView>>();

                    var resultRecordCount = service.GetRecordSize(parameter);

                    // The converted record count goes into ReturnHelper's fourth argument next to
                    // the rows, with an empty message.
                    return Ok(new ReturnHelper<List<CrmYorumAnaView>>(true, data, "", Convert.ToInt32(resultRecordCount.Data)));
                }

                else
                    return BadRequest(new ReturnHelper<List<CrmYorumAnaView>>(false, new List<CrmYorumAnaView>(), null));
            }
        }

        [HttpGet("GetYorumAnaById/{id}")]
        public IActionResult GetCrmYorumAna(int id)
        {
            using (IRenvivelDBContext context = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new CrmYorumAnaService(context);

                // The service takes a list of ids, so the single id is wrapped in a one-element
                // list. An empty result yields a 400 with a blank CrmYorumAna.
                var result = service.GetDataWithIdFullInclude(new List<int>() { id });

                CrmYorumAna data = result.FirstOrDefault();

                if (result.Count() != 0)
                    return Ok(new ReturnHelper<CrmYorumAna>(true, data));
                else
                    return BadRequest(new ReturnHelper<CrmYorumAna>(false, new CrmYorumAna()));
            }
        }

        [HttpGet("Yorum/{id}")]
        public IActionResult GetYorum(int id)
        {
            using (IRenvivelDBContext context = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new CrmYorumAnaService(context);

                var result = service.GetById(id);
                if (result.OperationResultStatus)
                    return Ok(new ReturnHelper<CrmYorumAna>(true, result.GetData<CrmYorumAna>()));
                else
                    return BadRequest(new ReturnHelper<CrmYorumAna>(false, new CrmYorumAna()));
            }
        }

        [HttpPut("Yorum/{id}")]
        public IActionResult UpdateYorum(int id, CrmYorumAna yorum, ResponseType status)
        {
            // The result stays false unless one of the two status branches below sets it. Any
            // other status value therefore ends in a 400.
            bool result = false;

            if (yorum.SirketId == 0)
                yorum.SirketId = OnburoParams.Sid;

            if (yorum.KayitTarih == default(DateTime))
                yorum.KayitTarih = OnburoParams.OnburoTarihi;

            // Unlike PostYorum, no default row is added here, so with no rows the incoming
            // CrmYorumSiraCount is kept.
            if (yorum.CrmYorumSiralar.Count() != 0)
                yorum.CrmYorumSiraCount = yorum.CrmYorumSiralar.Count();

            yorum.ModelValidate();

            IRenvivelParam tableParam = new BasitParams();

            // ValidateOnly runs only the IKaydetRunable check, with a fresh BasitParams, and
            // nothing is written.
            if (status == ResponseType.ValidateOnly) result = yorum.IKaydetRunable(ref tableParam);

            // Starts as a failed result with an empty error list. For any status other than
            // SaveWithoutAccesRight, the 400 reply takes its error rows from this initial value.
            ServiceOperationResult<bool> resultService = new ServiceOperationResult<bool>(false, false, false, new List<string>(), null);

            if (status == ResponseType.SaveWithoutAccesRight)
            {
                // Only this status writes, through UpdateRecord on the shared service. The route
                // id, not any id inside the body, selects the record.
                resultService = crmOperationServices.CrmYorumAnaService.UpdateRecord(id, yorum);
                if (resultService.OperationResultStatus) result = true;
                else result = false;
            }

            if (result)
                return Ok(new ReturnHelper<CrmYorumAna>(result, yorum, "Kayıt İşlemi Başarılı ..."));
            else
                return BadRequest(new ReturnHelper<CrmYorumAna>(result, yorum, resultService.GetErrorMessagesRowsProp));
        }

        [HttpPost("Yorumlar")]
        public IActionResult GetAllYorum(GetAllMGBWithParamView data)
        {
            // Under ApiController, the complex filter object is bound from the request body, which
            // is why a POST route serves this listing.
            var list = crmOperationServices.CrmYorumAnaService.GetAllCrmYorumAna(data);

            if (list.OperationResultStatus)
                return Ok(new ReturnHelper<List<CrmYorumAna>>(true, list.GetData<List<CrmYorumAna>>(),""));
            else
                return BadRequest(new ReturnHelper<List<CrmYorumAna>>(false, new List<CrmYorumAna>(), list.GetErrorMessagesRowsProp));

        }
    }
}
