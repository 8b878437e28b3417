/*
 * Reads IsYeri records through an Entity Framework DbContext and wraps them in
 * ServiceOperationResult. Rows whose Silinmis flag is set are always left out. The constructor
 * stores the context and builds a Repository over it, then takes a DbSet from that repository's
 * context. The two query methods do not use that set or the repository: they cast the stored
 * context to DbContext and query its IsYeri set themselves.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    public class IsyeriService : BaseRenvivelService
    {
        private bool IsDisposed = false;
        private IRenvivelDBContext _renvivelDBContext;
        public IBaseRepository baseRepository;
        private DbSet<IsYeri> dbSet;

        public IsyeriService(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The same context object is passed to the repository, so both the repository and
            // dbSet see the same tracked entities as the query methods.
            baseRepository = new Repository<IsYeri>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<IsYeri>();
        }

        public ServiceOperationResult<List<IsYeri>> GetIsyeris()
        {
            // Silinmis marks a soft delete, so flagged rows stay in the table but are never
            // returned. If there are no matching rows, the result still reports success with an
            // empty list.
            var iss = (_renvivelDBContext as DbContext).Set<IsYeri>().Where(x => x.Silinmis == false).ToList();
            return new ServiceOperationResult<List<IsYeri>>(true, false, iss);
        }

        public ServiceOperationResult<IsYeri> GetIsyeri(int id)
        {
            // An id that exists but is flagged Silinmis is treated the same as an id that does not
            // exist.
            var iss = (_renvivelDBContext as DbContext).Set<IsYeri>().Where(x => x.Silinmis == false && x.Id == id).FirstOrDefault();

            // When no row is found, the method returns a failure result that holds a new empty
            // IsYeri and the message "Kayıt Bulunamadı", not null, so callers should check the
            // success flag.
            if (iss == null) return new ServiceOperationResult<IsYeri>(false, false, new IsYeri(), new List<string>() { "Kayıt Bulunamadı" });
            else return new ServiceOperationResult<IsYeri>(true, false, iss);
        }
    }

}
