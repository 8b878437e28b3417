/*
 * Serves product and sub-category lists for the POS client, each wrapped in a ReturnHelper with a
 * success flag. Each product endpoint turns the given order header id into a view with
 * CreateModel. It passes that view's PosSipAna to a PosSatKodOperationService listing (by
 * category, by name or top sellers), then maps the result with ProductViewProcess. The name search
 * and the top list reject an unknown department with 400 before any listing runs; the category
 * listing has no department check.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using System.Collections.Generic;
using System.Linq;

namespace Velrevex.WebApis.Controllers.POS
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ProductsController : ControllerBase
    {
        /// <summary>
        /// Service bundle built on this controller's own context, so the services and the
        /// department checks below read through the same VelrevexContext.
        /// </summary>
        private PosCommonWorks posOperationServices;
        private VelrevexContext velrevexContext;

        /// <summary>
        /// The context is created here rather than injected; ASP.NET Core builds a controller per
        /// request, so each request gets a fresh context and service bundle.
        /// </summary>
        public ProductsController()
        {
            velrevexContext = new VelrevexContext();
            posOperationServices = new PosCommonWorks(velrevexContext);
        }

        // GET: api/Products
        /// <summary>
        /// Get All Products List From Local Database
        /// </summary>
        /// <returns></returns>
        [HttpGet("GetAllProducts/{SubCategoriesId}/{DepartmentId}")]
        public IActionResult GetAllProducts(int SubCategoriesId, int DepartmentId, int PosSipAnaId)
        {
         
            // SubCategoriesId and DepartmentId come from the route. PosSipAnaId is not in the
            // route template, so ApiController binding reads it from the query string, and it is 0
            // when absent.
            PosSipAnaView posSipAnaView = posOperationServices.PosOperationServices.CreateModel(PosSipAnaId);

            var productList = posOperationServices.PosSatKodOperationService.GetListByCategory(SubCategoriesId, DepartmentId, posSipAnaView.PosSipAna);

            var productViewList = posOperationServices.PosSatKodOperationService.ProductViewProcess(productList);

            return (Ok(new ReturnHelper(true, productViewList)));

        }

        /// <summary>
        /// Get Local Database Sub Category
        /// </summary>
        /// <param name="kategori"></param>
        /// <returns></returns>
        [HttpGet("GetSubCategories/{kategori}")]
        public IActionResult GetSubCategories(PosKategoriTip kategori)
        {
            // Reads through the shared Interface.Data layer rather than this controller's context;
            // soft-deleted sub-categories are excluded and the category enum is compared as int.
            var subCategoryList = Interface.Data.ReadWrite<PosAltKategoriler>(x => x.Silinmis == false && (int)x.PosKategoriTip == (int)kategori).DataList;

            var subCategoryViewList = posOperationServices.PosAltKategoriService.SubCategoryProcess(subCategoryList);

            return (Ok(new ReturnHelper(true, subCategoryViewList)));

        }


        /// <summary>
        /// Search in Local Database By Product Name
        /// </summary>
        /// <param name="DepartmentId"></param>
        /// <param name="SearchKey"></param>
        /// <param name="PosSipAnaId"></param>
        /// <returns></returns>
        [HttpGet("SearchProductsByName")]
        public IActionResult SearchProductsByName([FromQuery] int DepartmentId, [FromQuery] string SearchKey, [FromQuery] int PosSipAnaId)
        {
            // Requires the department id to exist in PosDep, e.g. DepartmentId=0 or any unknown id
            // ends the request with 400 before a product query runs.
            bool departmanControl = velrevexContext.PosDep.Any((x) => x.Id == DepartmentId);

            if (!departmanControl)
            {
                return BadRequest(new ReturnHelper(false, null, "İstek Yapılan Departman Tanımsız"));
            }

            PosSipAnaView posSipAnaView = posOperationServices.PosOperationServices.CreateModel(PosSipAnaId);

            var productList = posOperationServices.PosSatKodOperationService.GetListByName(DepartmentId, SearchKey, posSipAnaView.PosSipAna);

            var productViewList = posOperationServices.PosSatKodOperationService.ProductViewProcess(productList);

            return (Ok(new ReturnHelper(true, productViewList)));
        }

        /// <summary>
        /// Get Top Sales List from Db
        /// </summary>
        /// <param name="DepartmentId"></param>
        /// <param name="PosSipAnaId"></param>
        /// <returns></returns>
        [HttpGet("GetTopProductList")]
        public IActionResult GetTopProductList([FromQuery] int DepartmentId, [FromQuery] int PosSipAnaId)
        {
            bool departmanControl = velrevexContext.PosDep.Any((x) => x.Id == DepartmentId);

            if (!departmanControl)
            {
                return BadRequest(new ReturnHelper(false, null, "İstek Yapılan Departman Tanımsız"));
            }

            PosSipAnaView posSipAnaView = posOperationServices.PosOperationServices.CreateModel(PosSipAnaId);

            var productList = posOperationServices.PosSatKodOperationService.GetTopUrunListByDepartment(DepartmentId, posSipAnaView.PosSipAna);


            var productViewList = posOperationServices.PosSatKodOperationService.ProductViewProcess(productList);


            return (Ok(new ReturnHelper(true, productViewList)));
        }

    }
}
