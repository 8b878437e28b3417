/*
 * Groups the purchasing-related services around one database context so their changes can be saved
 * together. A constructor resolves the context, either the static default or a given DbContext,
 * and hands that same reference to every service it builds. Callers then work through the service
 * properties and call Complete, which runs one SaveChanges and reports the outcome as a
 * UOWComplete instead of throwing. Dispose releases the context and then the services it names.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Data.Entity;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatinalmaUOW
    {
        /// <summary>
        /// Held as the interface type so the services can take it; Complete, GetContext and Dispose
        /// cast it back to DbContext or IDisposable.
        /// </summary>
        IRenvivelDBContext _IRenvivelDbContext;

        /// <summary>
        /// Chains to the DbContext constructor with whatever datastatic._dbContextyeni holds at
        /// construction time.
        /// </summary>
        public SatinalmaUOW() : this(datastatic._dbContextyeni)
        {
        }

        /// <summary>
        /// Lets Dispose release the context and services at most once.
        /// </summary>
        bool IsDisposed = false;

        public SatinalmaUOW(DbContext _IRenvivelDbContextParam)
        {
            // If the given context does not implement IRenvivelDBContext, this cast yields null and
            // every service below is built with null.
            _IRenvivelDbContext = _IRenvivelDbContextParam as IRenvivelDBContext;

            // Every service is given the same context reference, so changes tracked through that
            // context by any of them are committed by the single SaveChanges in Complete.
            SatUrunGrupService = new SatUrunGrupService(_IRenvivelDbContext);
            SipHrkAnaService = new SipHrkAnaService(_IRenvivelDbContext);
            SatOzelKodService = new SatOzelKodService(_IRenvivelDbContext);
            SipHrkDetayService = new SipHrkDetayService(_IRenvivelDbContext);
            AmbarTalepServices = new AmbarTalepServices(_IRenvivelDbContext);
            SatKurumsalService = new SatKurumsalService(_IRenvivelDbContext);
            StokDepartmanYetkiService = new StokDepartmanYetkiService(_IRenvivelDbContext);
            SatinalmaAsamaYetkiService = new SatinalmaAsamaYetkiService(_IRenvivelDbContext);
            SatNotlarService = new Services.SatinalmaServices.SatNotlarService(_IRenvivelDbContext);
            SatAnlasmaServices = new Services.SatinalmaServices.SatAnlasmaServices(_IRenvivelDbContext);
            SatAnlasmaDetayServices = new Services.SatinalmaServices.SatAnlasmaDetayServices(_IRenvivelDbContext);
            OnayAdimKullaniciService = new Services.SatinalmaServices.OnayAdimKullaniciService(_IRenvivelDbContext);
        }

        /// <summary>
        /// Gets the Context associated to the unit of work.
        /// </summary>
        public DbContext GetContext
        {
            get
            {
                // Yields null when the stored context is null, for example when the constructor's
                // cast failed.
                return _IRenvivelDbContext as DbContext;
            }
        }

        /// <summary>
        /// The public setters let a caller replace a service after construction; Dispose disposes
        /// whichever instance is assigned when it runs.
        /// </summary>
        public SatUrunGrupService SatUrunGrupService { get; set; }

        public SipHrkAnaService SipHrkAnaService { get; set; }
        public SatOzelKodService SatOzelKodService { get; set; }
        public SipHrkDetayService SipHrkDetayService { get; set; }
        public AmbarTalepServices AmbarTalepServices { get; set; }
        public SatKurumsalService SatKurumsalService { get; set; }
        public SatinalmaAsamaYetkiService SatinalmaAsamaYetkiService { get; set; }
        public StokDepartmanYetkiService StokDepartmanYetkiService { get; set; }
        public SatNotlarService SatNotlarService { get; set; }
        public SatAnlasmaServices SatAnlasmaServices { get; set; }
        public SatAnlasmaDetayServices SatAnlasmaDetayServices { get; set; }
        public OnayAdimKullaniciService OnayAdimKullaniciService { get; set; }

        /// <summary>
        /// Maps the row count from SaveChanges onto a result: for example, 3 saved rows gives True,
        /// 0 gives NoChange and a negative count gives False. Any exception is caught and returned
        /// as False rather than propagated. This includes the NullReferenceException raised when
        /// the context is null.
        /// </summary>
        public UOWComplete Complete()
        {
            try
            {
                int result = (_IRenvivelDbContext as DbContext).SaveChanges();
                if (result == 0)
                {
                    return new UOWComplete(UOWCommitResult.NoChange, "Değiştirilecek Kayıt Bulunamadı");
                }
                else if (result > 0)
                {
                    return new UOWComplete(UOWCommitResult.True, "Kaydetme İşlemi Başarılı");
                }
                else
                {
                    return new UOWComplete(UOWCommitResult.False, "Kaydetme İşlemi Başarısız");
                }
            }
            catch (System.Exception E)
            {
                // E.ToString() includes the stack trace and any inner exceptions, so this message
                // can be long.
                return new UOWComplete(UOWCommitResult.False, E.ToString());
            }
        }

        /// <summary>
        /// factory create new context
        /// </summary>
        /// <returns></returns>
        public DbContext CreateContext()
        {
            // Returns the static context without attaching it to this unit; the services keep the
            // context chosen in the constructor.
            return Velrevex.Interface.datastatic._dbContextyeni;
        }
        protected virtual void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                // Set before any disposal call, so a later call to Dispose returns at once.
                IsDisposed = true;
                if (disposedStatus == true)
                {
                    // The context is disposed first, so each service below is disposed after its
                    // context has already been released.
                    if (this._IRenvivelDbContext != null)
                    { ((IDisposable)this._IRenvivelDbContext).Dispose(); }
                    if (this.SipHrkAnaService != null)
                    { this.SipHrkAnaService.Dispose(); }
                    if (this.SatinalmaAsamaYetkiService != null)
                    { this.SatinalmaAsamaYetkiService.Dispose(); }
                    if (this.SatUrunGrupService != null)
                    { this.SatUrunGrupService.Dispose(); }
                    if (this.SatOzelKodService != null)
                    { this.SatOzelKodService.Dispose(); }
                    if (this.SipHrkDetayService != null)
                    { this.SipHrkDetayService.Dispose(); }
                    if (this.AmbarTalepServices != null)
                    { this.AmbarTalepServices.Dispose(); }
                    if (this.SatKurumsalService != null)
                    { this.SatKurumsalService.Dispose(); }
                    if (this.SatinalmaAsamaYetkiService != null)
                    { this.SatinalmaAsamaYetkiService.Dispose(); }
                    if (this.StokDepartmanYetkiService != null)
                    { this.StokDepartmanYetkiService.Dispose(); }
                    if (this.SatNotlarService != null)
                    { this.SatNotlarService.Dispose(); }
                    if (this.SatAnlasmaServices != null)
                    { this.SatAnlasmaServices.Dispose(); }
                    if (this.SatAnlasmaDetayServices != null)
                    { this.SatAnlasmaDetayServices.Dispose(); }

                }
            }
        }
        /// <summary>
        /// A second call does nothing because of IsDisposed; GC.SuppressFinalize tells the runtime
        /// not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
