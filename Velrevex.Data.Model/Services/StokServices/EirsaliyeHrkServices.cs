/*
 * Reads and updates EirsaliyeHrk rows through Entity Framework. The constructor keeps the given
 * context and builds a repository and DbSet from it. CreateModelIqueryable builds a deferred query
 * with fixed navigation includes plus optional extra paths, and CreateModel runs it, or a
 * caller-supplied query, into a list. YeniEirsaliyeHrkOlustur builds an unsaved record stamped
 * with the current time. The three status methods each reload a non-deleted row by Id through the
 * stored context, change one field and call SaveChanges, so they change the tracked copy, not the
 * object passed in.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class EirsaliyeHrkServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        public System.Data.Entity.DbSet<EirsaliyeHrk> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private bool IsDisposed = false;
        public EirsaliyeHrkServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // If the context is not a DbContext, the `as` cast yields null and the repository
            // receives null.
            baseRepository = new Repository<EirsaliyeHrk>(velrevexContext as System.Data.Entity.DbContext);
            dbSet = baseRepository._dbContext.Set<EirsaliyeHrk>();
        }
        #region Conver to Select.cs
        /// <summary>
        /// When ExternalQuery is given, expression, IncludeDeletedRows and Includes play no part,
        /// and that query is materialized as it is.
        /// </summary>
        public List<EirsaliyeHrk> CreateModel(Expression<Func<EirsaliyeHrk, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<EirsaliyeHrk> ExternalQuery = null)
        {
            #region context and defaults
            // Filling in the constructor context here means CreateModelIqueryable always receives
            // a context from this method and never reaches its own fallback.
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            #endregion
            IQueryable<EirsaliyeHrk> q;
            if (ExternalQuery == null)
            {
                q = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                q = ExternalQuery;
            }
            // The database is queried only at this point; everything before only composes the
            // query.
            var lst = q.ToList();
            return lst;
        }
        public IQueryable<EirsaliyeHrk> CreateModelIqueryable(Expression<Func<EirsaliyeHrk, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                // With no context given, the base class context is used, not _renvivelDBContext.
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            // Dotted paths load nested navigations; for example, "StokHrkDetay.Urun" loads the
            // detail rows and each detail's Urun. Where is applied after the includes, and the
            // result stays deferred until enumerated.
            var q2 = (renvivelDBContext as System.Data.Entity.DbContext).Set<EirsaliyeHrk>().Include("StokHrkDetay.Urun").Include("StokHrkDetay.Birim").Include("IrsaliyePlaka").Include("IrsaliyeSofor").Include("Kullanici").Where(expression);
            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    // Each string adds one more Include path on top of the fixed ones; a null list
                    // adds none.
                    q2 = q2.Include(item);
                }
            }
            return q2;
        }
        #endregion

        #region YeniEirsaliyeHrkOlustur.cs
        /// <summary>
        /// The record is not added to any context, so the caller must attach and save it. The three
        /// time fields come from separate DateTime.Now reads, so they can differ slightly.
        /// </summary>
        public EirsaliyeHrk YeniEirsaliyeHrkOlustur(int stokHrkAnaId)
        {
            EirsaliyeHrk eirsaliyeHrk = new EirsaliyeHrk();
            eirsaliyeHrk.IrsaliyeTarihi = DateTime.Now;
            eirsaliyeHrk.IrsaliyeSevkTarihi = DateTime.Now;
            eirsaliyeHrk.IrsaliyeSevkZamani = DateTime.Now.TimeOfDay;
            eirsaliyeHrk.StokHrkAnaId = stokHrkAnaId;
            return eirsaliyeHrk;
        }
        #endregion

        #region EirsaliyeHrkIptal.cs
        public void EirsaliyeHrkIptal(EirsaliyeHrk eirsaliyeHrk)
        {
            // Only rows not yet deleted match, so an unknown or already deleted Id leaves d null
            // and nothing is marked. Deletion is a flag set on the row, not a row removal.
            var d = (_renvivelDBContext as System.Data.Entity.DbContext).Set<EirsaliyeHrk>().Where(x => x.Silinmis == false && x.Id == eirsaliyeHrk.Id).FirstOrDefault();
            if (d != null)
            {
                d.Silinmis = true;
            }
            // SaveChanges runs even when no row matched, so it also writes any other pending
            // changes held by the shared context.
            var a = _renvivelDBContext.SaveChanges();
        }
        #endregion

        #region EirsaliyeHrkEntegreIptal.cs
        public void EirsaliyeHrkEntegreIptal(EirsaliyeHrk eirsaliyeHrk)
        {
            // This uses the same lookup as the cancel method; a match has its integration status
            // set back to not integrated.
            var d = (_renvivelDBContext as System.Data.Entity.DbContext).Set<EirsaliyeHrk>().Where(x => x.Silinmis == false && x.Id == eirsaliyeHrk.Id).FirstOrDefault();
            if (d != null)
            {
                d.EirsaliyeEntegreDurumu = EirsaliyeEntegreDurumu.ENTEGRE_EDILMEDI;
            }
            var a = _renvivelDBContext.SaveChanges();
        }
        #endregion

        #region EirsaliyeHrkEntegreAktar.cs
        public void EirsaliyeHrkEntegreAktar(EirsaliyeHrk eirsaliyeHrk)
        {
            // A match is marked as integrated; deleted rows are never changed.
            var d = (_renvivelDBContext as System.Data.Entity.DbContext).Set<EirsaliyeHrk>().Where(x => x.Silinmis == false && x.Id == eirsaliyeHrk.Id).FirstOrDefault();
            if (d != null)
            {
                d.EirsaliyeEntegreDurumu = EirsaliyeEntegreDurumu.ENTEGRE_EDILDI;
            }
            var a = _renvivelDBContext.SaveChanges();
        }

        #endregion
    }
}
