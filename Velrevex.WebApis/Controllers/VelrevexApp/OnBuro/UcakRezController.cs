/*
 * Exposes flight reservation endpoints under api/onburo/UcakRez to authorized callers. It offers
 * two list queries that also report a record total, lookup by id, add, update, delete, validation
 * and a per-id transfer list. Every action builds a UcakRezervasyonService over
 * datastatic._dbContextyeni, cast with as, so a context of another type reaches the service as
 * null. Each service call returns an operation result whose OperationResultStatus chooses between
 * Ok and BadRequest, both wrapping a ReturnHelper. The writing actions call service.Complete with
 * the header-derived user id only after the service step succeeds, and then answer from the commit
 * result.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Data.Model.DotnetcoreParametreClass;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Services.SatinalmaServices;
using HeaderHelper = Velrevex.WebApis.Controllers.Helpers.HeaderHelper;
using Velrevex.Data.Model.Services.StokServices;

namespace Velrevex.WebApis.Controllers.VelrevexApp.OnBuro
{
    [Route("api/onburo/[controller]")]
    [ApiController]
    [Authorize]
    public class UcakRezController : ControllerBase
    {

        /// <summary>
        /// Runs two service queries: the filtered rows, and then, only if that succeeds, a separate
        /// total from GetRecordSizeUcretlisiz with the same parameter. The total goes into
        /// ReturnHelper's fourth argument, so the client gets both the list and a count.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost("UcakRezervasyonListUcretsiz")]
        public IActionResult UcakRezervasyonListUcretsiz(GetUcakRezervasyonByDateParametre parametere)
        {
            var service = new UcakRezervasyonService(datastatic._dbContextyeni as IRenvivelDBContext);
            var operationResult = service.GetUcakRezervasyonByDateTotalUcretsiz(parametere);
            if (operationResult.OperationResultStatus)
            {
                var data = operationResult.GetData<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>();

                // The total comes from its own query, not from data.Count, and its Data is
                // converted with Convert.ToInt32.
                return Ok(new ReturnHelper<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>(true, data, "", Convert.ToInt32(service.GetRecordSizeUcretlisiz(parametere).Data)));
            }
            // A failure returns an empty list and no error text, unlike the single-record actions
            // below, which forward GetErrorMessagesRowsProp.
            return BadRequest(new ReturnHelper<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>(false, new List<Velrevex.Data.Model.Onburo.UcakRezervasyon>()));
        }

        /// <summary>
        /// Same flow as the Ucretsiz list, but with the Ucretli query and the GetRecordSizeUcretli
        /// count.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost("UcakRezervasyonListUcretli")]
        public IActionResult UcakRezervasyonListUcretli(GetUcakRezervasyonByDateParametre parametere)
        {
            var service = new UcakRezervasyonService(datastatic._dbContextyeni as IRenvivelDBContext);
            var operationResult = service.GetUcakRezervasyonByDateTotalUcretli(parametere);
            if (operationResult.OperationResultStatus)
            {
                var data = operationResult.GetData<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>();

                return Ok(new ReturnHelper<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>(true, data, "", Convert.ToInt32(service.GetRecordSizeUcretli(parametere).Data)));
            }
            return BadRequest(new ReturnHelper<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>(false, new List<Velrevex.Data.Model.Onburo.UcakRezervasyon>()));
        }



        /// <summary>
        /// Only reads, so Complete is not called; on failure it sends an empty entity with the
        /// service's error rows.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet("GetUcakRezById/{id}")]
        public IActionResult GetUcakRezById(int id)
        {
            UcakRezervasyonService service = new UcakRezervasyonService(datastatic._dbContextyeni as IRenvivelDBContext);
            var operationResult = service.GetUcakRezervasyonById(id);
            if (!operationResult.OperationResultStatus)
            {
                return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, new Velrevex.Data.Model.Onburo.UcakRezervasyon(), operationResult.GetErrorMessagesRowsProp));
            }
            return Ok(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(true, operationResult.GetData(), null));
        }

        /// <summary>
        /// Writes in two stages: AddUcakRezervasyon handles the entity first, then Complete runs
        /// with the caller's user id, and the response follows the commit result.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost("AddUcakRez")]
        public IActionResult AddUcakRez(Velrevex.Data.Model.Onburo.UcakRezervasyon model)
        {
            UcakRezervasyonService service = new UcakRezervasyonService(datastatic._dbContextyeni as IRenvivelDBContext);
            var operationResult = service.AddUcakRezervasyon(model);
            if (!operationResult.OperationResultStatus)
            {
                return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, new Velrevex.Data.Model.Onburo.UcakRezervasyon(), operationResult.GetErrorMessagesRowsProp));
            }

            // Reached only after a successful add. On a Success commit the entity returned by the
            // add is sent back; otherwise the response carries UOWCommitResultMessage.
            UOWComplete uow = service.Complete(Helpers.HeaderHelper.GetUserId(HttpContext));
            if (uow.UOWCommitResult == UOWCommitResult.Success)
            {
                return Ok(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(true, operationResult.GetData(), null));
            }
            return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, new Velrevex.Data.Model.Onburo.UcakRezervasyon(), uow.UOWCommitResultMessage));
        }

        /// <summary>
        /// Delete and update pass the same context object to the service constructor and to the
        /// service method.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpDelete("DeleteUcakRezervasyon/{id}")]
        public IActionResult DeleteUcakRezervasyon(int id)
        {
            // The using block disposes the context object when the action ends, on every return
            // path including the early BadRequest.
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new UcakRezervasyonService(dbContext);
                var operationResult = service.DeleteUcakRezervasyon(id, dbContext);
                // A failed delete returns before Complete is reached, with the service's error
                // rows and no entity.
                if (!operationResult.OperationResultStatus)
                    return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, operationResult.GetErrorMessagesRowsProp));

                var uow = service.Complete(HeaderHelper.GetUserId(HttpContext));
                if (uow.UOWCommitResult == UOWCommitResult.Success)
                    return Ok(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(true, operationResult.GetData(), "Kayıt Silindi"));
                else
                    return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, new Velrevex.Data.Model.Onburo.UcakRezervasyon(), uow.UOWCommitResultMessage));
            }
        }

        /// <summary>
        /// Mirrors DeleteUcakRezervasyon: service update, then Complete with the header user id,
        /// then a fixed success message if the commit succeeds.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPut("UpdateUcakRezervasyon")]
        public IActionResult UpdateUcakRezervasyon(Velrevex.Data.Model.Onburo.UcakRezervasyon data)
        {
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new UcakRezervasyonService(dbContext);
                var operationResult = service.UpdateUcakRezervasyon(data, dbContext);
                if (!operationResult.OperationResultStatus)
                    return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, operationResult.GetErrorMessagesRowsProp));
                var uow = service.Complete(Helpers.HeaderHelper.GetUserId(HttpContext));
                if (uow.UOWCommitResult == UOWCommitResult.Success)
                    return Ok(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(true, operationResult.GetData(), "Güncelleme işlemi Başarılı"));
                else
                    return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, new Velrevex.Data.Model.Onburo.UcakRezervasyon(), uow.UOWCommitResultMessage));
            }

        }

        /// <summary>
        /// Calls only the service's Validate and never Complete.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost("Validate")]
        public IActionResult Validate(Velrevex.Data.Model.Onburo.UcakRezervasyon data)
        {
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new UcakRezervasyonService(dbContext);
                var operationResult = service.Validate(data);
                // A failure returns the operation result's data together with its error rows; a
                // success returns null for both data and message.
                if (!operationResult.OperationResultStatus)
                    return BadRequest(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(false, operationResult.GetData(), operationResult.GetErrorMessagesRowsProp));
                else
                    return Ok(new ReturnHelper<Velrevex.Data.Model.Onburo.UcakRezervasyon>(true, null, null));
            }
        }


        /// <summary>
        /// Returns the list that Transferlerim yields for the given id; a failure sends an empty
        /// list with the service's error rows.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet("Transferlerim/{id}")]
        public IActionResult Transferlerim(int id)
        {
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new UcakRezervasyonService(dbContext);
                var operationResult = service.Transferlerim(id, dbContext);
                if (!operationResult.OperationResultStatus)
                    return BadRequest(new ReturnHelper<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>(false, new List<Velrevex.Data.Model.Onburo.UcakRezervasyon>(), operationResult.GetErrorMessagesRowsProp));
                else
                    return Ok(new ReturnHelper<List<Velrevex.Data.Model.Onburo.UcakRezervasyon>>(true, operationResult.GetData(), null));
            }
        }





    }


}
