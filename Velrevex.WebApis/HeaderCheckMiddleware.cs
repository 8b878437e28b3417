/*
 * When the MelsatoToken parameter is false, keeps one token in the static
 * GenelStaticler.WebApiTempToken and adds it as a Bearer Authorization header to requests that
 * carry none. The token comes from JwtValidation.ValidateUser with a fixed service user and the
 * configured signing key. It is created in the constructor, which UseMiddleware runs once when the
 * pipeline is built, and checked again on every request so it is renewed shortly before it
 * expires. When the parameter is true, requests pass through untouched.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.WebApis.Validation;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.Threading.Tasks;

namespace Velrevex.WebApis
{
    public class HeaderCheckMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly IConfiguration _configuration;

        public HeaderCheckMiddleware(RequestDelegate next, IConfiguration configuration)
        {
            _next = next;
            _configuration = configuration;
            CreateTokenIfParameterFalse();
        }

        public async Task Invoke(HttpContext httpContext)
        {
            var tokenAktif = Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.MelsatoToken));
            CreateTokenIfParameterFalse();
            // The Authorization header is added only when the parameter is off; a header the
            // client sends itself is kept.
            if (GenelStaticler.WebApiTempToken != null && !tokenAktif)
            {
                if (!httpContext.Request.Headers.ContainsKey("Authorization"))
                    httpContext.Request.Headers.Add("Authorization", "Bearer " + (GenelStaticler.WebApiTempToken as Token).AccessToken);
            }
            await _next(httpContext);
        }

        public void CreateTokenIfParameterFalse()
        {
            // The key is read again on each call and passed to JwtValidation.
            string _signingKey = _configuration.GetValue<string>("Token:SecurityKey");
            var tokenAktif = Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.MelsatoToken));

            if (!tokenAktif)
            {
                if (GenelStaticler.WebApiTempToken == null)
                {
                    JwtValidation jwtValidation = new JwtValidation(_signingKey);
                    var nameUser = "SERVICEUSER";
                    var pass = "<PASSWORD>";
                    var tok = jwtValidation.ValidateUser(nameUser, pass);
                    GenelStaticler.WebApiTempToken = tok;
                }
                else
                {
                    Token token = GenelStaticler.WebApiTempToken as Token;
                    // Renews two minutes early; an Expiration of 10:00 triggers a new token from
                    // 09:58 onward.
                    var datetoken = token.Expiration.AddMinutes(-2);
                    if (DateTime.Now > datetoken)
                    {
                        JwtValidation jwtValidation = new JwtValidation(_signingKey);
                        var nameUser = "SERVICEUSER";
                        var pass = "<PASSWORD>";
                        var tok = jwtValidation.ValidateUser(nameUser, pass);
                        GenelStaticler.WebApiTempToken = tok;
                    }
                }
            }
        }
    }

    public static class MiddlewareExtension
    {
        public static IApplicationBuilder UseHeaderCheckMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<HeaderCheckMiddleware>();
        }
    }
}
