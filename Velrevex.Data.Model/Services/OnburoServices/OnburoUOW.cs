/*
 * Groups work against one shared database context into a unit of work: a lazily created
 * reservation service reads and writes through that context, and Complete saves its pending
 * changes. Complete reports the outcome as a result value rather than throwing. Dispose releases
 * the context and the service.
 */
using System;
using Velrevex.Interface;
using System.Data.Entity;
using Velrevex.Data.Model.Services.SatinalmaServices;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    public class OnburoUOW
    {
        IRenvivelDBContext _IRenvivelDbContext;
        private UcakRezervasyonService _UcakRezervasyonService;

        /// <summary>
        /// The parameterless constructor passes a statically held context to the DbContext
        /// constructor, so these instances share that context.
        /// </summary>
        public OnburoUOW() : this(datastatic._dbContextyeni)
        {

        }

        bool IsDisposed = false;

		public OnburoUOW(DbContext _IRenvivelDbContextParam)
		{
			// A context that does not implement IRenvivelDBContext leaves the field null, so
			// Complete returns False with the exception text instead of saving.
			_IRenvivelDbContext = _IRenvivelDbContextParam as IRenvivelDBContext;
           
        }
        public DbContext GetContext
        {
            get
            {
                return _IRenvivelDbContext as DbContext;
            }
        }

        public UcakRezervasyonService UcakRezervasyonService
        {
            get
            {
                if (_UcakRezervasyonService == null)
                {
                    // The service is built once, on first access, with the same context, so the
                    // changes it makes are the ones Complete saves.
                    _UcakRezervasyonService = new UcakRezervasyonService(_IRenvivelDbContext);
                }
                return _UcakRezervasyonService;
            }
        }

        /// <summary>
        /// Kaydetme işlemi
        /// </summary>
        public UOWComplete Complete()
        {
            try
            {
                var result = (_IRenvivelDbContext as DbContext).SaveChanges();

                // SaveChanges returns how many entries it wrote; zero means nothing was pending.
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
            catch (Exception e)
            {
                // Any exception becomes a False result whose message is the full exception text,
                // stack trace included; nothing is rethrown.
                return new UOWComplete(UOWCommitResult.False, e.ToString());
            }

        }


        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose(bool disposedStatus)
        {
            // The flag is set before anything is released, so a second Dispose call does nothing.
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_IRenvivelDbContext != null)
                        ((IDisposable)_IRenvivelDbContext).Dispose();

                    if (UcakRezervasyonService != null)
                        this.UcakRezervasyonService.Dispose();

                }
            }
        }
    }
}
