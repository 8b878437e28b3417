/*
 * Reads and stages Operasyon records through one DbSet. BaseQuery adds the related location, job
 * type, reservation, date and extension data, including the department, staff member, cancel
 * reason and fault reason of OperasyonEk2. GetById builds on it, while Add and Remove change only
 * the set and leave saving to the caller through the context.
 */
using System;
using System.Linq;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmArizaTakipOperationService
    {
        public IBaseRepository baseRepository;
        private IRenvivelDBContext _renvivelDBContext;
        private DbSet<Crm.Operasyon> dbSet;
        public CrmArizaTakipOperationService(IRenvivelDBContext velrevexContext) {

            this._renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Crm.Operasyon>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<Crm.Operasyon>();
        }
        /// <summary>
        /// Exposes the constructor's context as a DbContext, which is null if the context is not
        /// one. The caller needs it to save staged changes.
        /// </summary>
        public System.Data.Entity.DbContext GetContext { get { return _renvivelDBContext as DbContext; } }
        /// <summary>
        /// The query is returned without being run, so callers can add more filters or paging
        /// before it runs. Deleted records are not filtered out here.
        /// </summary>
        public IQueryable<Operasyon> BaseQuery(Expression<Func<Operasyon, bool>> expression)
        {
            var ayn = dbSet.Include("BolumYer").Include("IstipiTum")
            .Include("Rez")
            .Include("OperasyonTarih")
            .Include("OperasyonEk")
            .Include("OperasyonEk2")
            .Include("OperasyonEk2.Departman")
            .Include("OperasyonEk2.ArizaGorevli")
            .Include("OperasyonEk2.IptalNedeni")
            .Include("OperasyonEk2.ArizaNedeni").Where(expression);

            return ayn;
        }
        public Operasyon GetById(int id)
        {
            // Returns null when no non-deleted record has this id.
            return BaseQuery(x => x.Id == id && x.Silinmis==false).FirstOrDefault();
        }
        /// <summary>
        /// The entity is only marked for insertion, and it gets a database id only after the
        /// context saves.
        /// </summary>
        public Operasyon Add(Operasyon operasyon)
        {
            dbSet.Add(operasyon);
            return operasyon;
        }
        public void Remove(Operasyon operasyon)
        {
            dbSet.Remove(operasyon);
        }
    }
}
