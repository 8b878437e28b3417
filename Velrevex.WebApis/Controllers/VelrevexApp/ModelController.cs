/*
 * Returns the records of a model type chosen by name at run time. GetInstance looks for the name
 * in the Onburo, Ortak, Stok and Crm namespaces of the model assembly, in that order.
 * ExecuteGenericStaticMethodInNonGenericClass then closes GetData over the type found, and GetData
 * returns its non-deleted rows with the highest Id first. GetEnumByName lists the values of an
 * enum in the Velrevex.Interface assembly as number and name pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.Model;

using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ModelController : ControllerBase
    {

        /// <summary>
        ///  model ismiyle modeldeki kayıtlar getirilir.
        /// </summary>
        /// <param name="ModelName"> nesnenin ismi </param>
        /// <returns></returns>
        [HttpGet]
        [Route("GetModelByName")]
        public IActionResult GetModelByName([FromQuery] string ModelName)
        {
            if (string.IsNullOrEmpty(ModelName))
            {
                return BadRequest("model name cannot be null");
            }

            var result = GetInstance(ModelName);
            // GetInstance returns either the row list or a BadRequest result for an unknown name.
            // The BadRequest result passes through unchanged, and anything else is wrapped in Ok.
            return result as IActionResult ?? Ok(result);

        }

        [HttpGet]
        [Route("GetModelByNameId")]
        public IActionResult GetModelByName([FromQuery] string ModelName, [FromQuery] int? modelid)
        {
            if (string.IsNullOrEmpty(ModelName))
            {
                return BadRequest("model name cannot be null");
            }

            var result = GetInstance(ModelName, modelid);
            return result as IActionResult ?? Ok(result);
        }

        [HttpGet]
        [Route("GetEnumByName")]
        public IActionResult GetEnumByName([FromQuery] string EnumName)
        {
            // An unknown EnumName leaves the type null, so Enum.GetValues throws. Convert.ToInt32
            // also throws for values outside the int range, so neither case is answered with a
            // list.
            Type arama = Type.GetType("Velrevex.Interface." + EnumName + ", Velrevex.Interface, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null");

            var values = Enum.GetValues(arama);
            List<EnumResultView> liste = new List<EnumResultView>();
            foreach (var item in values)
            {
                liste.Add(new EnumResultView(Convert.ToInt32(item), item.ToString()));
            }
            return Ok(liste);
        }

        private object GetInstance(string modelName, int? id = null)
        {
            // A name found in more than one namespace resolves to the first one in this order.
            string namespacekolbandi = "Velrevex.Data.Model.Onburo." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";
            string namespaceortak = "Velrevex.Data.Model.Ortak." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";
            string namespacestok = "Velrevex.Data.Model.Stok." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";
            string namespacecrm = "Velrevex.Data.Model.Crm." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";

            Type arama = Type.GetType(namespacekolbandi);
            if (arama == null)
                arama = Type.GetType(namespaceortak);
            if (arama == null)
                arama = Type.GetType(namespacestok);
            if (arama == null)
                arama = Type.GetType(namespacecrm);
            if (arama == null)
                return BadRequest("model is not found");

            var dataList = ExecuteGenericStaticMethodInNonGenericClass(arama, id);
            return dataList;
        }

        private object ExecuteGenericStaticMethodInNonGenericClass(Type type, int? modelid = null)
        {
            // GetData is found by name and closed over the type. A type not derived from
            // EnBaseModel breaks its constraint, so MakeGenericMethod throws, and Invoke wraps any
            // exception thrown inside GetData.
            MethodInfo method2 = typeof(ModelController).GetMethod("GetData");
            MethodInfo generic2 = method2.MakeGenericMethod(type);
            var instance = generic2.Invoke(this, new object[] { modelid });
            return instance;
        }

        /// <summary>
        /// A tipindeki veriler getirilir
        /// </summary>
        /// <typeparam name="A">tip</typeparam>
        /// <param name="Modelid">Modelid null ise, o tip içerisindeki tüm veriler getirilir. id verilir ise, yalnızca o id'ye sahip kayıt döner</param>
        /// <returns> verilen tipteki data listesi döner.</returns>
        public List<A> GetData<A>(int? Modelid = null) where A : EnBaseModel
        {
            // The test uses the simple type name, so a Rate class in any of the four namespaces is
            // read through ReadWrite, while every other type comes from ReadRam. Both paths drop
            // deleted rows and sort by descending Id.
            if (typeof(A).Name == "Rate")
            {
                return Velrevex.Interface.Data.ReadWrite<A>(x => x.Silinmis == false && (Modelid == null || Modelid == x.Id)).DataList.OrderByDescending(x => x.Id).ToList();
            }
            else
            {
                var data = Velrevex.Interface.Data.ReadRam<A>(x => x.Silinmis == false && (Modelid == null || Modelid == x.Id)).OrderByDescending(x => x.Id).ToList();
                return data;
            }
        }
    }

}
