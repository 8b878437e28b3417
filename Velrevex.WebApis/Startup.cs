/*
 * Prepares global static state and the HTTP pipeline for the API. The constructor sets global
 * settings, creates the shared database context and connection objects, and registers the database
 * manager. It then blocks until Inito has loaded every selected model table into cache, so request
 * handling starts only after loading is done. ConfigureServices registers MVC with XML and
 * Newtonsoft JSON output and JWT bearer authentication keyed by Token:SecurityKey. Configure
 * writes the process id to a file and sets the middleware order. Inito ends by building the SQL
 * tables and setting GenelStaticler.UpdateKabulet.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.WebApis.Validation;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.IdentityModel.Tokens;

namespace Velrevex.WebApis
{
    public class Startup
    {

        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
            GenelStaticler.UserMessages = new WebUserMessages();
            GenelStaticler.Postgres_Parametreleri_Nereden = GenelStaticler.DatabaseParamLocation.SabitDegerlerden;
            
            string baglantiid = Environment.GetEnvironmentVariable("ASYAWEBAPIBAGLANTIID");
            // An unset or empty ASYAWEBAPIBAGLANTIID becomes string.Empty.
            GenelStaticler.Postgres_HangiBaglantiId = string.IsNullOrEmpty(baglantiid) ? string.Empty : baglantiid;
             
            // A context is created only when none exists yet; an existing one is reused.
            datastatic._dbContext = datastatic._dbContext ?? new VelrevexContext();
            GenelStaticler.Modeller = staticContext.GetModellerWeb();
            staticContext.Modeller = staticContext.GetModellerWeb();
            GenelStaticler.RenvivelData = VelrevexDbManager.Instance;
            baglanti.staticbag = new baglanti();
            datastatic.staticbag = baglanti.staticbag;
            // Register runs before Inito, because Inito loads its tables through this same
            // VelrevexDbManager.Instance.
            VelrevexDbManager.Instance.Register();
            // GetResult blocks the constructor until Inito has finished, and it rethrows any
            // exception that Inito throws.
            Task.Run(()=> Inito()).GetAwaiter().GetResult();
            RenvivelSqller.staticsqller = RenvivelSqller.CreateSqllerOnburo();
        }

        public IConfiguration Configuration { get; }

        private void JwtAuthentication(AuthenticationOptions authenticationOptions)
        {
            authenticationOptions.DefaultAuthenticateScheme = "Bearer";
            authenticationOptions.DefaultChallengeScheme = "Bearer";
        }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllersWithViews().AddXmlSerializerFormatters();
            // The same configured key string goes to JwtValidation and, ASCII-encoded, becomes the
            // symmetric signing key checked below.
            string securityKey = Configuration["Token:SecurityKey"];
            services.AddSingleton<IValidateUser>(new JwtValidation(securityKey));
            services.AddAuthentication(JwtAuthentication).AddJwtBearer(jwtBearerOptions =>
            {
                jwtBearerOptions.RequireHttpsMetadata = false;
                jwtBearerOptions.SaveToken = true;
                // Only the signature and expiry are validated, not the issuer or audience; a zero
                // ClockSkew rejects a token as soon as its expiry time passes.
                jwtBearerOptions.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey =
                        new SymmetricSecurityKey(Encoding.ASCII.GetBytes(securityKey)),
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    ValidateLifetime = true,
                    ClockSkew = TimeSpan.Zero
                };
            });

            services.AddControllers();

            // Endpoint routing is turned off for MVC. Reference loops are skipped during JSON
            // serialization, so objects that point back to each other serialize without throwing
            // and the repeated reference is left out.
            services.AddMvc(option => option.EnableEndpointRouting = false)
                .SetCompatibilityVersion(CompatibilityVersion.Version_3_0)
                .AddNewtonsoftJson(opt => opt.SerializerSettings.ReferenceLoopHandling =
                    Newtonsoft.Json.ReferenceLoopHandling.Ignore);
        }

        public void Configure(IApplicationBuilder app, IWebHostEnvironment env, ILoggerFactory loggerFactory,
            IHostApplicationLifetime hostApplicationLifetime)
        {
            Console.WriteLine("Configure .......................");
            var cancellationTokenSource = hostApplicationLifetime.ApplicationStarted;
            // After the host has started, the current process id is written to a file named "pid"
            // in the working directory, replacing any earlier copy.
            cancellationTokenSource.Register(() =>
            {
                var processId=System.Diagnostics.Process.GetCurrentProcess().Id;
                using (StreamWriter file = File.CreateText("pid"))
                    file.WriteLine(processId.ToString());
                Console.WriteLine("pid->pid");
            });
            
            app.UseRouting();
            // Each request reads through a context of its own (datastatic._dbContext), disposed when it ends.
            app.Use(async (context, next) => { using (var istek = new VelrevexContext("istek")) { datastatic.IstekContext = istek; await next(); } });
            // Header checks and API logging run before UseAuthentication, so they see each request
            // before the bearer token has set HttpContext.User.
            app.UseHeaderCheckMiddleware();
            app.UseApiLogMiddleware();
            app.UseAuthentication();
            app.UseAuthorization();
            app.UseEndpoints(endpoints => { endpoints.MapControllers(); }); 
        }

        public async Task Inito()
        {
            // Creates the Cache folder under the working directory if it does not exist.
            if (!Directory.Exists(Environment.CurrentDirectory + "/Cache"))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/Cache");
            }
            string ModelAdi = "Velrevex.Data.Model.Onburo";
            // Selects each DbSet<T> property of VelrevexContext whose T is in the Onburo, Ortak,
            // Crm or Pos model namespace, and keeps each T once.
            IEnumerable<Type> Modeller = typeof(VelrevexContext).GetProperties().Where(prop => prop.PropertyType.IsGenericType).Where(prop => prop.PropertyType.GenericTypeArguments[0].Namespace == ModelAdi || prop.PropertyType.GenericTypeArguments[0].Namespace == "Velrevex.Data.Model.Ortak" || prop.PropertyType.GenericTypeArguments[0].Namespace == "Velrevex.Data.Model.Crm" || prop.PropertyType.GenericTypeArguments[0].Namespace == "Velrevex.Data.Model.Pos").Where(prop => prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).Select(prop => prop.PropertyType.GenericTypeArguments.First()).Distinct();
            List<Type> Modellist = Modeller.ToList();
            // OnbParam is loaded and every pending load is awaited first, because the date and day
            // count read below come from it.
            VelrevexDbManager.Instance.GetCacheTable2(typeof(OnbParam));
            await Task.WhenAll(GenelStaticler.DataTasklari.Values.ToArray());

            // A cached CALISMA_TARIHI row is required; without one, FirstOrDefault gives null,
            // reading Deger throws, and Inito fails.
            OnburoParams.OnburoTarihi = System.Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault().Deger);
            GunAyarla();
            foreach (Type model in Modellist)
            {

                // RezTumList and every type that does not derive from BaseModel are skipped.
                if (model.Name == "RezTumList")
                {

                    continue;
                }

                if (!model.IsSubclassOf(typeof(BaseModel)))
                {
                    continue;
                }

                var l = GenelStaticler.DataTasklari.Values.ToList();
                // While more than ten loads are pending, waits for any one to finish and removes
                // its entry. For example, with 12 entries, two finished ones are removed before
                // the next load starts. WhenAny does not throw for a faulted task, so a failed
                // load is removed like a finished one.
                while (GenelStaticler.DataTasklari.Count > 10)
                {
                    try
                    {
                        Task T = await Task.WhenAny(GenelStaticler.DataTasklari.Values.ToArray());
                        KeyValuePair<Type, Task> item = GenelStaticler.DataTasklari.First(kvp => kvp.Value == T);
                        GenelStaticler.DataTasklari.Remove(item.Key);
                    }
                    catch (Exception) { }

                }

                VelrevexDbManager.Instance.GetCacheTable2(model);
            }
            // Drains the remaining entries one at a time; after the last one is removed, Bekle
            // adds a 200 ms pause.
            while (GenelStaticler.DataTasklari.Count > 0)
            {
                try
                {
                    Task T = await Task.WhenAny(GenelStaticler.DataTasklari.Values.ToArray());
                    KeyValuePair<Type, Task> item = GenelStaticler.DataTasklari.First(kvp => kvp.Value == T);
                    GenelStaticler.DataTasklari.Remove(item.Key);
                    if (GenelStaticler.DataTasklari.Count == 0) { await Bekle(); }

                }
                catch (Exception) { }

            }

            // The SQL tables are built only after every model load has finished.
            RenvivelSqller.ModelOlasiGrafikler = RenvivelSqller.CreateModelOlasiGrafiklerOnburo();
            RenvivelSqller.staticsqller = RenvivelSqller.CreateSqllerOnburo();
            RenvivelSqller.staticpreler = RenvivelSqller.CreateprelerOnburo();
            // UpdateKabulet is set under GenelStaticler.Lockobject, and only after all of the
            // loading above has completed.
            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.UpdateKabulet = true;
            }
        }

        async Task Bekle()
        {
            await Task.Delay(200);
        }

        /// <summary>
        /// gün ayarlar
        /// </summary>
        private void GunAyarla()
        {
            OnburoParams.KacGunGeri = -20.0;
            OnbParam p = Velrevex.Interface.Data.ReadSrv<OnbParam>(s => s.Parametre == OnbParamTip.BELLEK_GUN_SAYISI).FirstOrDefault();
            if (p != null)
            {
                double gun = System.Convert.ToDouble(p.Deger);
                if (gun < 0)
                    OnburoParams.KacGunGeri = gun;
            }
        }


    }
}
