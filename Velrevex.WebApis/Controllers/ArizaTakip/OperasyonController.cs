/*
 * HTTP endpoints to create, edit, change the state of and list operation records, plus two lookups
 * for job types and section places. The create, state-change and read actions each take the shared
 * context `datastatic._dbContextyeni` and wrap it in a new `CrmOperasyonService`. The writing
 * actions follow one order: load or build the `Operasyon`, run `CommitOperasyon`, call
 * `SaveChanges`, and only then call `SetOdaOdaServisState`. The two lookup actions use a
 * `CrmCommonWorks` that each controller instance builds on its own `VelrevexContext`, so they do
 * not read through that shared context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.ArizaTakip
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class OperasyonController : ControllerBase
    {
        /// <summary>
        /// Used only by `GetIstipleri` and `GetBolumYerler`, and built on the per-instance context
        /// created in the constructor.
        /// </summary>
        private CrmCommonWorks crmOperationServices;
        VelrevexContext velrevexContext;
        public OperasyonController()
        {
            velrevexContext = new VelrevexContext();
            crmOperationServices = new CrmCommonWorks(velrevexContext);
        }

        /// <summary>
        /// A single endpoint for both insert and update, chosen by `OperasyonView.Id`, with shared
        /// commit-and-save steps after the branch.
        /// </summary>
        [HttpPost("CreateOperasyon")]
        public IActionResult CreateOperasyon([FromBody] CrmOperasyonService.OperasyonView OperasyonView)
        {
            OnburoParams.KullaniciId = 1;
            var _entities = datastatic._dbContextyeni;
            var service = new CrmOperasyonService(_entities as IRenvivelDBContext);

            // `raw_operation` stays null on insert, so `CommitOperasyon` gets null as its second
            // argument when a record is being created.
            Operasyon raw_operation = null;
            Operasyon operation = null;
            // An `Id` above 0 means edit; 0 or a negative `Id` means create.
            if (OperasyonView.Id > 0)
            {
                // düzenlenecek model alınıyor

                raw_operation = service.GetRawOperation(OperasyonView.Id);
                // If no operation is found for the `Id`, the action returns `BadRequest` before
                // any view data is applied or saved.
                operation = service.CreateModel(OperasyonView.Id);
                if (operation == null)
                {
                    return BadRequest(new ReturnHelper<Operasyon>(
                        false,
                        new Operasyon(),
                        "İstenilen Id ile bağlantılı operasyon datası bulunamadı"));
                }

                // The loaded operation is passed in so the view is applied onto it; `r.GetData()`
                // is not read in this branch.
                var r = service.CreateOperasyonFromView(OperasyonView, operation);
                if (!r.OperationResultStatus)
                {
                    return BadRequest(
                        new ReturnHelper<Operasyon>(
                            false,
                            new Operasyon(),
                            r.GetErrorMessagesRowsProp));
                }
            }
            else
            {
                // Eklenecek Model oluşturuluyor
                var r = service.CreateOperasyonFromView(OperasyonView, null);
                if (!r.OperationResultStatus)
                {
                    return BadRequest(
                        new ReturnHelper<Operasyon>(
                            false,
                            new Operasyon(),
                            r.GetErrorMessagesRowsProp));
                }

                operation = r.GetData();
                // Only a new entity is added to the set, because an edited one was already
                // obtained through the service.
                _entities.Set<Operasyon>().Add(operation);
            }

            #region Operasyon Commitleniyor

            // The commit runs before `SaveChanges`; if it fails, nothing is saved and its data and
            // error rows go back in the `BadRequest`.
            var commit = service.CommitOperasyon(operation, raw_operation);

            #endregion

            #region Save İşlemi Yapılıp dönülüyor

            if (commit.OperationResultStatus)
            {
                // Any non-negative count of written entries counts as success, including 0.
                var result = _entities.SaveChanges();
                if (result >= 0)
                {
                    // Room service state is updated only after a successful save.
                    service.SetOdaOdaServisState(operation);
                    return Ok(new ReturnHelper<Operasyon>(
                        true,
                        operation,
                        "İşlem Başarılı"));
                }
                else
                    return BadRequest(new ReturnHelper<Operasyon>(
                        false,
                        operation,
                        "Kaydetme İşlemi Başarısız.[SaveChanges Exception]"));
            }
            return BadRequest(
                new ReturnHelper<Operasyon>(
                    false,
                    commit.GetData(),
                    commit.GetErrorMessagesRowsProp));

            #endregion




        }

        /// <summary>
        /// Changes an existing operation's state; an `Id` with no matching operation returns
        /// `BadRequest` before anything changes.
        /// </summary>
        [HttpPost("OperasyonChangeState")]
        public IActionResult OperasyonChangeState(
            [FromBody] CrmOperasyonService.OperasyonChangeState operasyonChangeState)
        {
            OnburoParams.KullaniciId = 1;
            var _entities = datastatic._dbContextyeni;
            var service = new CrmOperasyonService(_entities as IRenvivelDBContext);



            Operasyon operation = service.CreateModel(operasyonChangeState.Id);
            if (operation == null)
            {
                return BadRequest(new ReturnHelper<Operasyon>(
                    false,
                    new Operasyon(),
                    "İstenilen Id ile bağlantılı operasyon datası bulunamadı"));
            }


            // State 1 marks the operation as read and sets its planning time without a commit;
            // every other value marks it completed and commits it against the raw copy.
            if (operasyonChangeState.State == 1)
            {
                service.MarkAsRead(operation);
                service.SetPlaningDateTime(operation);
            }
            else
            {
                var raw_operation = service.GetRawOperation(operasyonChangeState.Id);
                service.MarkAsCompleted(operation);
                var commit = service.CommitOperasyon(operation, raw_operation);
                // A failed commit returns before `SaveChanges`, so the completed mark is not saved
                // by this request.
                if (!commit.OperationResultStatus)
                {
                    return BadRequest(
                        new ReturnHelper<Operasyon>(
                            false,
                            commit.GetData(),
                            commit.GetErrorMessagesRowsProp));
                }
            }

            // Saves through `service.GetContext`, where `CreateOperasyon` saves through
            // `_entities` directly.
            var result = service.GetContext.SaveChanges();
            if (result >= 0)
            {
                service.SetOdaOdaServisState(operation);
                return Ok(new ReturnHelper<Operasyon>(
                    true,
                    operation,
                    null));
            }
            
            return BadRequest(new ReturnHelper<Operasyon>(
                false,
                operation,
                "Kaydetme İşlemi Başarısız. Hata Oluştur"));



        }

        [HttpGet("GetOperasyon")]
        public IActionResult GetOperasyon([FromQuery] int Id)
        {
            OnburoParams.KullaniciId = 1;
            var _entities = datastatic._dbContextyeni;
            var service = new CrmOperasyonService(_entities as IRenvivelDBContext);
            Operasyon operation = service.CreateModel(Id);
            if (operation != null)
            {
                return Ok(new ReturnHelper<Operasyon>(
                    true,
                    operation,
                    null));
            }

            // This overload of `ReturnHelper` carries only the success flag and the message,
            // without an object.
            return BadRequest(new ReturnHelper<Operasyon>(
                false,
                "İstenilen Id ile bağlantılı operasyon datası bulunamadı"));
        }


        /// <summary>
        /// With no `skip` segment, `skip` binds from the query string, or is 0 if it is absent.
        /// </summary>
        [HttpGet("GetAllOperasyon")]
        [HttpGet("GetAllOperasyon/{skip}")]
        public IActionResult GetAllOperasyon(int skip)
        {
            OnburoParams.KullaniciId = 1;
            var _entities = datastatic._dbContextyeni;
            var service = new CrmOperasyonService(_entities as IRenvivelDBContext);

            List<CrmOperasyonService.OperasyonView> operation = service.GetAllModel(skip);
            // The total count is fetched separately from the page and returned as the fourth
            // argument to `ReturnHelper`.
            int count = service.AllModelCount();

            if (operation != null)
            {
                return Ok(new ReturnHelper<List<CrmOperasyonService.OperasyonView>>(
                    true,
                    operation,
                    "",
                    count));
            }

            return BadRequest(new ReturnHelper<List<CrmOperasyonService.OperasyonView>>(
                false,
                "İstenilen bilgiler ile bağlantılı operasyon datası bulunamadı."));
        }

        [HttpGet("IsTipleri")]
        [HttpGet("IsTipleri/{id}")]
        public IActionResult GetIstipleri(int? id, [FromQuery] int? refid)
        {
            List<IstipiTum> istipleri = new List<IstipiTum>();
            istipleri = crmOperationServices.CrmIsTipTumService.IsTipDepartmanlar(id);
            // Filtering happens only when `CrmReferanslimi` is true and every item is `Kendi`,
            // which also holds for an empty list. `Convert.ToInt32` turns a missing `refid` into
            // 0, so for example 3 `Kendi` items with no `refid` are reduced to those whose
            // `OnbReferansId` is 0.
            if (OrtakMethod.CrmReferanslimi() && istipleri.Where(x => x.Istipi == 
                Interface.Istipi.Kendi).ToList().Count == istipleri.Count)
            {
                istipleri = istipleri.Where(x => x.OnbReferansId == Convert.ToInt32(refid)).ToList();

            }

            return new ApiHelper().GetObj(true, istipleri, "");
        }


        [HttpGet("BolumYer")]
        [HttpGet("BolumYer/{id}")]
        public IActionResult GetBolumYerler(int? id, [FromQuery] int? refid)
        {
            List<BolumYer> bolumyerler = new List<BolumYer>();
            bolumyerler = crmOperationServices.CrmBolumYerService
                .Bolumler(id);

            // The same rule as in `GetIstipleri`, but the test is that every item is
            // `BolumYerOda.Others`.
            if (OrtakMethod.CrmReferanslimi() && bolumyerler.Where(x => x.BolumYerOda == Interface.BolumYerOda.Others).ToList().Count == bolumyerler.Count)
            {
                bolumyerler = bolumyerler.Where(x => x.OnbReferansId == Convert.ToInt32(refid)).ToList();

            }



            return new ApiHelper().GetObj(true, bolumyerler, "");
        }


    }
}
