/*
 * Serves read-only guest profile data over authorized HTTP GET endpoints under api/onburo/Profil.
 * Each action creates its own ProfileServices, calls one method on it, and wraps the result in
 * ReturnHelper. It returns Ok with the data when OperationResultStatus is true, and BadRequest
 * with an empty object or list otherwise. The three guest list actions first call
 * OrtakMethod.CrmReferanslimi(); when it is true, refid must name a non-deleted OnbReferans and
 * the returned list is narrowed to that RefId. The checkout action also needs the
 * SystemDefaultCompany parameter, whose value it passes to the service as an int.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.WebApis.Controllers.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using OnbParameters = Velrevex.Interface.OnbParamTip;

namespace Velrevex.WebApis.Controllers.VelrevexApp.OnBuro
{
    /// <summary>
    /// The [controller] token resolves to "Profil", so actions are reached at paths such as
    /// api/onburo/Profil/GetUyruklar.
    /// </summary>
    [Route("api/onburo/[controller]")]
    [ApiController]
    [Authorize]
    public class ProfilController : ControllerBase
    {
        /// <summary>
        /// Gets the musteri profile by phone number.
        /// </summary>
        /// <param name="phonenumber">The phone number.</param>
        /// <returns> Musteri Profil Bilgileri </returns>
        [HttpGet("GetProfileByPhoneNumber")]
        public IActionResult GetProfileByPhoneNumber(string phonenumber)
        {
            ProfileServices profilService = new ProfileServices();

            var actionResult = profilService.GetProfileByPhoneNumber(phonenumber);

            // On failure the response still carries a new, empty EntMusteri rather than null, so
            // the payload shape is the same in both branches.
            if (actionResult.OperationResultStatus)
            {
                var _entMusteri = actionResult.GetData<EntMusteri>();
                return Ok(new ReturnHelper<EntMusteri>(true, _entMusteri));
            }
            else
                return BadRequest(new ReturnHelper<EntMusteri>(false, new EntMusteri()));
        }

        /// <summary>
        /// Gets the uyruklar.
        /// </summary>
        /// <returns> Uyruk Kodlari </returns>
        [HttpGet("GetUyruklar")]
        public IActionResult GetUyruklar()
        {
            ProfileServices profilService = new ProfileServices();

            var actionResult = profilService.GetUyruklar();
            // A failed lookup yields BadRequest with an empty list, not null.
            if (actionResult.OperationResultStatus)
            {
                var _entUyruk = actionResult.GetData<List<EntUyruk>>();
                return Ok(new ReturnHelper<List<EntUyruk>>(true, _entUyruk));
            }
            else
                return BadRequest(new ReturnHelper<List<EntUyruk>>(false, new List<EntUyruk>()));
        }

        /// <summary>
        /// Gets all stay details by name surname and birthday.
        /// </summary>
        /// <param name="Ad">Name.</param>
        /// <param name="Soyad">Surname.</param>
        /// <param name="DogumTarihi">Birthday.</param>
        /// <returns> Misafir Konaklama list. </returns>
        [HttpGet("MisafirTumKalislar")]
        public IActionResult GetMisafirTumKalislar(string Ad, string Soyad, DateTime DogumTarihi)
        {
            ProfileServices profilService = new ProfileServices();
            // The three query values are passed to the service unchanged; this action does no
            // validation of its own.
            var actionResult = profilService.GetMusteriTumKalislar(Ad, Soyad, DogumTarihi);
            if (actionResult.OperationResultStatus)
            {
                var musteriTumKalislar = actionResult.GetData<List<MusteriKonaklamaView>>();
                return Ok(new ReturnHelper<List<MusteriKonaklamaView>>(true, musteriTumKalislar));
            }
            else
                return BadRequest(new ReturnHelper<List<MusteriKonaklamaView>>(false, new List<MusteriKonaklamaView>()));
        }

        [HttpGet("CinMisafirProfilleri")]
        public IActionResult CinMisafirProfil([FromQuery] int? refid)
        {
            // When CrmReferanslimi() is true, a request without refid, or with a refid that
            // matches no non-deleted reference, is rejected here with a message. This happens
            // before the service is called.
            if (OrtakMethod.CrmReferanslimi())
            {
                if (refid == null)
                    return BadRequest(new ReturnHelper<List<MisafirProfilView>>(false, new List<MisafirProfilView>(), "Referanslı Otellerde Referans Alanı Bilgisi Gereklidir."));
                // ReadRam is given a predicate on Id and the Silinmis flag; only whether any row
                // exists is used, via FirstOrDefault.
                var GetAllReferans =
                    Interface.Data.ReadRam<Data.Model.Onburo.OnbReferans>(x => x.Id == refid && x.Silinmis == false);
                if (GetAllReferans.FirstOrDefault() == null)
                    return BadRequest(new ReturnHelper<List<MisafirProfilView>>(false, new List<MisafirProfilView>(), "Verilen Referans Otel Kodu Bulunamadı"));
            }
            var profilService = new ProfileServices();
            var actionResult = profilService.GetCinMisafirProfiller();
            // The data is read and filtered before OperationResultStatus is checked; if the call
            // failed, the filtered list is discarded at the end and an empty list is returned.
            var view = actionResult.GetData<List<MisafirProfilView>>();
            // When CrmReferanslimi() is false, refid is ignored and the full list from the service
            // is returned.
            if (OrtakMethod.CrmReferanslimi())
            {
                if (refid != null)
                {
                    // Keeps only rows whose RefId equals the requested one; for refid 3, rows with
                    // RefId 3 remain and all others are dropped.
                    view = view.Where(x => x.RefId == refid).ToList();
                }
                else
                {
                    view = new List<MisafirProfilView>();
                }
            }
            if (actionResult.OperationResultStatus)
            {
                return Ok(new ReturnHelper<List<MisafirProfilView>>(true, view));
            }
            else
                return BadRequest(new ReturnHelper<List<MisafirProfilView>>(false, new List<MisafirProfilView>()));
        }

        /// <summary>
        /// Follows the same validation, filtering and status handling as CinMisafirProfil, but uses
        /// GetCinMisafirProfiller2 and MisafirProfilView2 rows.
        /// </summary>
        [HttpGet("CinMisafirProfilleri2")]
        public IActionResult CinMisafirProfil2([FromQuery] int? refid)
        {
            if (OrtakMethod.CrmReferanslimi())
            {
                if (refid == null)
                    return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>(), "Referanslı Otellerde Referans Alanı Bilgisi Gereklidir."));
                var GetAllReferans =
                    Interface.Data.ReadRam<Data.Model.Onburo.OnbReferans>(x => x.Id == refid && x.Silinmis == false);
                if (GetAllReferans.FirstOrDefault() == null)
                    return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>(), "Verilen Referans Otel Kodu Bulunamadı"));
            }
            var profilService = new ProfileServices();
            var actionResult = profilService.GetCinMisafirProfiller2();
            var view = actionResult.GetData<List<MisafirProfilView2>>();
            if (OrtakMethod.CrmReferanslimi())
            {
                if (refid != null)
                {
                    view = view.Where(x => x.RefId == refid).ToList();
                }
                else
                {
                    view = new List<MisafirProfilView2>();
                }
            }
            if (actionResult.OperationResultStatus)
            {
                return Ok(new ReturnHelper<List<MisafirProfilView2>>(true, view));
            }
            else
                return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>()));
        }
        /// <summary>
        /// StartDate and EndDate arrive as raw query strings and are not parsed here; the service
        /// receives them as given.
        /// </summary>
        [HttpGet("CoutMisafirProfilleri")]
        public IActionResult CoutMisafirProfil([FromQuery] int? refid,string StartDate,string EndDate)
        {
            // Same reference check as the check-in actions, returning MisafirProfilView2-typed
            // error payloads.
            if (OrtakMethod.CrmReferanslimi())
            {
                if (refid == null)
                    return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>(), "Referanslı Otellerde Referans Alanı Bilgisi Gereklidir."));
                var GetAllReferans =
                    Interface.Data.ReadRam<Data.Model.Onburo.OnbReferans>(x => x.Id == refid && x.Silinmis == false);
                if (GetAllReferans.FirstOrDefault() == null)
                    return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>(), "Verilen Referans Otel Kodu Bulunamadı"));
            }
            // The default company comes from the OnbParam row whose Parametre is
            // SystemDefaultCompany; only the first match is used.
            var otelkod = Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(s => s.Parametre == OnbParameters.SystemDefaultCompany).FirstOrDefault();
            // A missing parameter row and a row with a null Deger both return the same "reference
            // hotel code not found" BadRequest, so callers cannot tell the two cases apart.
            if (otelkod != null)
            {
                if (otelkod.Deger == null)
                {
                    return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>(), "Verilen Referans Otel Kodu Bulunamadı"));
                }
            }
            else
            {
                return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>(), "Verilen Referans Otel Kodu Bulunamadı"));
            }
            var profilService = new ProfileServices();
            // Deger is converted with Convert.ToInt32 and passed as the company code. A value that
            // cannot be converted to an int throws here rather than producing a BadRequest.
            var actionResult = profilService.GetCoutMisafirProfiller(StartDate, EndDate, Convert.ToInt32(otelkod.Deger));
            var view = actionResult.GetData<List<MisafirProfilView2>>();
            if (OrtakMethod.CrmReferanslimi())
            {
                if (refid != null)
                {
                    // As in the check-in actions, the result is narrowed to the requested RefId
                    // only when CrmReferanslimi() is true.
                    view = view.Where(x => x.RefId == refid).ToList();
                }
                else
                {
                    view = new List<MisafirProfilView2>();
                }
            }
            // The status is checked only after filtering; on failure the already filtered view is
            // dropped in favour of an empty list.
            if (actionResult.OperationResultStatus)
            {
                return Ok(new ReturnHelper<List<MisafirProfilView2>>(true, view));
            }
            else
                return BadRequest(new ReturnHelper<List<MisafirProfilView2>>(false, new List<MisafirProfilView2>()));
        }
    }
}
