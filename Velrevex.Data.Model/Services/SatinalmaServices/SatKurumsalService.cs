/*
 * Reads SatKurumsal rows for a caller-supplied filter and releases the database context it was
 * built with. The constructor keeps the injected context and also hands it to BaseRenvivelService.
 * CreateModel queries through the base class's GetContext, eager-loads each row's mail list and
 * Kurumsal record, and returns a materialized list. Dispose disposes the kept context once and
 * then defers to the base class.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatKurumsalService : BaseRenvivelService
    {
        #region Constructioning

        IRenvivelDBContext _renvivelDBContext;
        public SatKurumsalService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
        }

        bool IsDisposed = false;

        #endregion Constructioning

        #region Read Operations



        /// <summary>
        /// Runs the filter against GetContext's SatKurumsal set and loads SatKurumsalMailler and
        /// Kurumsal in the same query; ToList executes it, so the caller gets detached-from-query
        /// data rather than a deferred IQueryable.
        /// </summary>
        public List<SatKurumsal> CreateModel(Expression<Func<SatKurumsal, bool>> expression, bool AsNoTracking = false, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = _renvivelDBContext;
            }

            var Result = GetContext.Set<SatKurumsal>()
                .Where(expression)
                .Include(x => x.SatKurumsalMailler)
                .Include(X => X.Kurumsal)
                .ToList();

            return Result;

        }

        #endregion Read Operations

        #region Disposing
        /// <summary>
        /// IsDisposed makes the context disposal happen at most once, even if Dispose is called
        /// repeatedly, while base.Dispose still runs on every call.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null) _renvivelDBContext.Dispose();
                }
            }
            base.Dispose(disposedStatus);
        }
        #endregion
    }
}
