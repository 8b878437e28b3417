/*
 * Saves each incoming request (method, host plus path plus query, body text and a timestamp) as a
 * WebApiLog row when the ApiLogAktif parameter is on, then passes the request on. Invoke runs Log
 * to completion before calling the next delegate. Log buffers the body and rewinds it so later
 * handlers can still read it. Any exception in Log is written through WebServiceLog.LogYaz and
 * swallowed, so the request carries on either way.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.Text;

namespace Velrevex.WebApis
{
    public class ApiLogMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly IConfiguration _configuration;

        public ApiLogMiddleware(RequestDelegate next, IConfiguration configuration)
        {
            _next = next;
            _configuration = configuration;
        }

        public async System.Threading.Tasks.Task Invoke(HttpContext httpContext)
        {
            Log(httpContext);
            await _next(httpContext);
        }
        public void Log(HttpContext httpContext)
        {
            try
            {
                // Read on every request; a null value converts to false and turns logging off.
                var wsLogAktif = Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.ApiLogAktif));
                if (wsLogAktif)
                {
                    string data = "";
                    // ContentLength is nullable, so a request without that header (for example a
                    // chunked one) is logged with an empty body.
                    if (httpContext.Request.ContentLength > 0)
                    {
                        // Makes the body seekable; without it, resetting Position after reading
                        // would not work.
                        httpContext.Request.EnableBuffering();
                        // A length above int.MaxValue throws here and ends up in the catch, so
                        // that request is not logged.
                        var buffer = new byte[Convert.ToInt32(httpContext.Request.ContentLength)];
                        int offset = 0, read;
                        // A single read may return fewer bytes than asked, so this loops until the
                        // buffer is full or the stream returns 0; it blocks because Log is
                        // synchronous.
                        while (offset < buffer.Length && (read = httpContext.Request.Body.ReadAsync(buffer, offset, buffer.Length - offset).GetAwaiter().GetResult()) > 0)
                            offset += read;
                        data = Encoding.UTF8.GetString(buffer, 0, offset);
                        // Rewinds the body so model binding reads it from the start.
                        httpContext.Request.Body.Position = 0;

                    }

                    using (var _db = new VelrevexContext())
                    {

                        if (httpContext.Request != null)
                        {
                            var url = httpContext.Request.Host.ToString() + httpContext.Request.Path.ToString();
                            if (httpContext.Request.Method != null)
                            {
                                // QueryString includes its leading '?', e.g. host "api.local",
                                // path "/api/Depkod/5", query "?x=1" give
                                // "api.local/api/Depkod/5?x=1".
                                url = url + httpContext.Request.QueryString.ToString();
                            }

                            var log = new WebApiLog
                            {
                                Method = httpContext.Request.Method,
                                Url = url,
                                Body = data != null ? data.ToString() : "",
                                Tarih = DateTime.Now,
                                Tip = SqlApi.Velrevex
                            };
                            log.IzciId = new int?();
                            WebApiLog webApiLog = log;
                            _db.WebApiLog.Add(webApiLog);
                            // Saves synchronously on every logged request; the using block
                            // disposes the context afterwards.
                            _db.SaveChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebServiceLog.LogYaz("#################################     APILOGMIDDLEWARE     #################################", ex.Message);
            }
           

        }

    }

    public static class ApiLogMiddlewareExtension
    {
        public static IApplicationBuilder UseApiLogMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<ApiLogMiddleware>();
        }
    }
}
