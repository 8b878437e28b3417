/*
 * Turns model saves, deletes and reads into JSON ContentResults that carry a ReturnHelper
 * envelope, and sets OnburoParams.KullaniciId to the active RENVIVEL user whenever either helper
 * class is constructed. ApiHelper<T> drives an EnBaseModel through its IKaydet or ISil checks,
 * soft-deletes through Data.ReadWrite, and reads either through Data.ReadRam or through
 * Data.ReadWrite with include paths, answering 204 No Content when a read finds nothing. The plain
 * ApiHelper wraps any class, struct or string the same way. Each JSON body is indented and
 * serialized with reference loops ignored, so cyclic navigation properties are cut rather than
 * failing.
 */
using System;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;

namespace Velrevex.WebApis.Controllers.Helpers
{
    public class ApiHelper<T> : ControllerBase where T : EnBaseModel, new()
    {
        /// <summary>
        /// The lookup takes the first user whose Kodu is RENVIVEL and who is neither deleted nor
        /// Pasif; if none exists, FirstOrDefault gives null and reading Id throws, so the helper
        /// cannot be constructed.
        /// </summary>
        public ApiHelper()
        {
            OnburoParams.KullaniciId = Velrevex.Interface.Data.ReadRam<Kullanici>(x => x.Kodu == "RENVIVEL" && !x.Silinmis && x.Pasif == false).FirstOrDefault().Id;
            Content("Content-Type", "application/json; charset=utf-8");
        }

        /// <summary>
        /// Shared by Post and Delete on the same instance; a ResponseType that a method does not
        /// handle leaves it at its previous value, false on a fresh helper.
        /// </summary>
        private bool _status { get; set; }

        /// <summary>
        /// Basit runs only the IKaydetRunable check; Detayli, Dinamik and WO_RESPONSE run
        /// IKaydetRun only after that check returns true, passing the same param by ref so whatever
        /// the check leaves in it reaches the run step.
        /// </summary>
        public IActionResult Post(T data, ResponseType status)
        {
            ContentResult result = new ContentResult();
            IRenvivelParam param = new BasitParams();
            if (status == ResponseType.Basit)
                _status = data.IKaydetRunable(ref param);
            // A wristband series (Dinamik) and a wristband query's log (WO_RESPONSE) are saved as Detayli saves.
            if (status == ResponseType.Detayli || status == ResponseType.Dinamik || status == ResponseType.WO_RESPONSE)
            {
                var t = data.IKaydetRunable(ref param);
                if (t)
                    _status = data.IKaydetRun(ref param);
                else
                    _status = t;
            }

            // Success and failure both answer HTTP 200; only the envelope's Result flag and
            // message differ, so clients must read Result.
            if (_status)
            {
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(true, data, "Kayıt İşlemi Başarılı ..."), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
            else
            {
                // Both branches build the same failure body; ReturnHelper copies any failed
                // FormValidate entries from ModelResultList into its Validation list.
                if (data.ModelResultList.Tumhatalar.Count() > 0)
                {
                    result.ContentType = "application/json; charset=utf-8";
                    result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(false, data, "Kayıt İşlemi Başarısız ..."), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                    result.StatusCode = 200;
                    return result;
                }
                else
                {
                    result.ContentType = "application/json; charset=utf-8";
                    result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(false, data, "Kayıt İşlemi Başarısız ..."), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                    result.StatusCode = 200;
                    return result;
                }
            }
        }

        /// <summary>
        /// Basit only runs the ISilRunable check and writes nothing here; Detayli and Dinamik,
        /// after the check passes, reload the row by Id through Data.ReadWrite, set Silinmis and
        /// save, so the record is marked rather than removed. WO_RESPONSE is not handled, leaving
        /// _status as it was.
        /// </summary>
        public IActionResult Delete(T data, ResponseType status)
        {
            ContentResult result=new ContentResult();
            IRenvivelParam param = new BasitParams();
            if (status == ResponseType.Basit)
                _status = data.ISilRunable(ref param);
            if (status == ResponseType.Detayli || status == ResponseType.Dinamik)
            {
                var t = data.ISilRunable(ref param);
                if (t)
                {
                    // Requires a stored row with data.Id: if none matches, FirstOrDefault returns
                    // null and setting Silinmis throws.
                    var obj = Velrevex.Interface.Data.ReadWrite<T>(x => x.Id == data.Id);
                    obj.DataList.FirstOrDefault().Silinmis = true;
                    // SaveChanges returns the number of rows written, so 1 gives true and 0 gives
                    // false.
                    var g = obj.Context.SaveChanges();
                    _status = g > 0 ? true : false;
                }
                else
                    _status = t;
            }

            // Runs after the delete step and before serializing, so whatever it records in
            // ModelResultList is what ReturnHelper then copies into Validation.
            data.ModelValidate("");
            // As with Post, every outcome here is HTTP 200 and only Result and the message tell
            // success from failure.
            if (_status)
            {
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(true, data, "Silme İşlemi Başarılı ..."), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
            else
            {
                if (data.ModelResultList.Tumhatalar.Count() > 0)
                {
                    result.ContentType = "application/json; charset=utf-8";
                    result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(false, data, "Silme İşlemi Başarısız ..."), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                    result.StatusCode = 200;
                    return result;
                }
                else
                {
                    result.ContentType = "application/json; charset=utf-8";
                    result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(false, data, "Silme İşlemi Başarısız ..."), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                    result.StatusCode = 200;
                    return result;
                }
            }
        }

        /// <summary>
        /// Filters through Data.ReadRam; an empty result answers 204 No Content with no body,
        /// otherwise 200 with the whole list as Data.
        /// </summary>
        public IActionResult GetToListRam(System.Linq.Expressions.Expression<Func<T, bool>> expression)
        {
            var list = Velrevex.Interface.Data.ReadRam<T>(expression).ToList();
            if (list.Count == 0)
                return NoContent();
            else
            {
                ContentResult result = new ContentResult();
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<System.Collections.Generic.List<T>>(true, list, ""), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
        }

        /// <summary>
        /// Same as GetToListRam but reads through Data.ReadWrite, passing inc so the named related
        /// entities are loaded and serialized with each item.
        /// </summary>
        public IActionResult GetToListDb(System.Linq.Expressions.Expression<Func<T, bool>> expression, string[] inc)
        {
            var list = Velrevex.Interface.Data.ReadWrite<T>(expression, inc).DataList.ToList();
            if (list.Count == 0)
                return NoContent();
            else
            {
                ContentResult result = new ContentResult();
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<System.Collections.Generic.List<T>>(true, list, ""), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
        }

        /// <summary>
        /// Takes only the first match from Data.ReadWrite with the inc paths; no match gives 204 No
        /// Content.
        /// </summary>
        public IActionResult GetFirstDb(System.Linq.Expressions.Expression<Func<T, bool>> expression, string[] inc)
        {
            var obj = Velrevex.Interface.Data.ReadWrite<T>(expression, inc).DataList.FirstOrDefault();
            if (obj == null)
                return NoContent();
            else
            {
                ContentResult result = new ContentResult();
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(true, obj, ""), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
        }

        /// <summary>
        /// First match from Data.ReadRam, or 204 No Content when nothing matches.
        /// </summary>
        public IActionResult GetFirst(System.Linq.Expressions.Expression<Func<T, bool>> expression)
        {
            var obj = Velrevex.Interface.Data.ReadRam<T>(expression).FirstOrDefault();
            if (obj == null)
                return NoContent();
            else
            {
                ContentResult result = new ContentResult();
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(true, obj, ""), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
        }

        /// <summary>
        /// Order of checks: a null obj gives 204 whatever res is; with res true obj goes out as
        /// Data with 200, with res false Data is dropped and the reply is 400 carrying only msg.
        /// </summary>
        public IActionResult GetObjClass<K>(K obj, bool res = true, string msg = "") where K : class, new()
        {
            if (obj == null)
                return NoContent();
            else
            {
                if (res == true)
                {
                    ContentResult result = new ContentResult();
                    result.ContentType = "application/json; charset=utf-8";
                    result.Content = JsonConvert.SerializeObject(new ReturnHelper<K>(res, obj, msg), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                    result.StatusCode = 200;
                    return result;
                }
                else
                {
                    ContentResult result = new ContentResult();
                    result.ContentType = "application/json; charset=utf-8";
                    // The non-generic ReturnHelper is used here because no typed Data is sent.
                    result.Content = JsonConvert.SerializeObject(new ReturnHelper(res, null, msg), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                    result.StatusCode = 400;
                    return result;
                }
            }
        }

        /// <summary>
        /// A null or empty list both give 204 No Content; otherwise 200 with the list as Data and
        /// an empty message.
        /// </summary>
        public IActionResult GetList(System.Collections.Generic.List<T> data)
        {
            if (data == null || data.Count() == 0)
                return NoContent();
            else
            {
                ContentResult result = new ContentResult();
                result.ContentType = "application/json; charset=utf-8";
                result.Content = JsonConvert.SerializeObject(new ReturnHelper<System.Collections.Generic.List<T>>(true, data, ""), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                result.StatusCode = 200;
                return result;
            }
        }
    }

    /// <summary>
    /// Normal Classları tipsiz olarak class döndürmek için transfer edilir..
    /// </summary>
    public class ApiHelper : ControllerBase
    {
        /// <summary>
        /// Same RENVIVEL lookup as ApiHelper&lt;T&gt;, with the same failure when no such active
        /// user exists.
        /// </summary>
        public ApiHelper()
        {
            OnburoParams.KullaniciId = Velrevex.Interface.Data.ReadRam<Kullanici>(x => x.Kodu == "RENVIVEL" && !x.Silinmis && x.Pasif == false).FirstOrDefault().Id;
        }

        /// <summary>
        /// A null obj gives 204 No Content; otherwise 200 regardless of the result flag, which is
        /// only copied into the envelope.
        /// </summary>
        public IActionResult GetObj<T>(bool result, T obj, string message = "") where T : class, new()
        {
            if (obj == null)
                return NoContent();
            else
            {
                ContentResult contenta = new ContentResult();
                contenta.ContentType = "application/json; charset=utf-8";
                contenta.Content = JsonConvert.SerializeObject(new ReturnHelper<T>(result, obj, message), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                contenta.StatusCode = 200;
                return contenta;
            }
        }

        /// <summary>
        /// Struct tiplerini json nesnesi olarak döndürür..
        /// </summary>
        public IActionResult GetStruct<T>(bool result, T obj, string message = "") where T : struct
        {
            // Structs cannot be null, so there is no 204 path, and they go through the non-generic
            // ReturnHelper because ReturnHelper<T> requires a class with a parameterless
            // constructor.
            ContentResult contenta = new ContentResult();
            contenta.ContentType = "application/json; charset=utf-8";
            contenta.Content = JsonConvert.SerializeObject(new ReturnHelper(result, obj, message), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            contenta.StatusCode = 200;
            return contenta;
        }

        /// <summary>
        /// Always 200 with a body, even for a null string or a false result, unlike GetObjClass,
        /// which answers 400 on failure.
        /// </summary>
        public IActionResult GetString(bool result, string obj, string message)
        {
            ContentResult contenta = new ContentResult();
            contenta.ContentType = "application/json; charset=utf-8";
            contenta.Content = JsonConvert.SerializeObject(new ReturnHelper(result, obj, message), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            contenta.StatusCode = 200;
            return contenta;
        }
    }
}
