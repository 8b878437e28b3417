using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.MuhasebeServices
{
    public class EFaturaSirketTanimService : BaseRenvivelService
    {
        private IRenvivelDBContext _renvivelDBContext;
        public IBaseRepository baseRepository;

        public EFaturaSirketTanimService(IRenvivelDBContext velrevexContext) : base(velrevexContext) { this._renvivelDBContext = velrevexContext; }

        /// <summary>
        /// Soft-deleted branches are always filtered out on top of the caller's predicate; the
        /// address, e-archive, e-dispatch and portal children are loaded eagerly.
        /// </summary>
        public List<EFaturaSube> CreateEFaturaSubeModel(Expression<Func<EFaturaSube, bool>> predicate, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            // The query runs on the renvivelDBContext argument when given, otherwise on GetContext.
            var lstEFaturaSube = (renvivelDBContext as DbContext ?? GetContext).Set<EFaturaSube>().Where(predicate).Where(x => x.Silinmis == false)
                .Include(x => x.EFaturaSubeAdres).Include(x => x.EFaturaSubeEArsiv).Include(x => x.EFaturaSubeEIrsaliye)
                .Include(x => x.EFaturaSubePortal).ToList();

            return lstEFaturaSube;
        }

        public List<EFaturaSirket> CreateEFaturaSirketModel(Expression<Func<EFaturaSirket, bool>> predicate, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            // Like the branch query, this reads from the passed context or GetContext, and
            // skips soft-deleted companies.
            var lstEFaturaSirket = (renvivelDBContext as DbContext ?? GetContext).Set<EFaturaSirket>().Where(predicate).Where(x => x.Silinmis == false)
                .Include(x => x.EFaturaSirketAdres).Include(x => x.EFaturaSirketIletisim)
                .ToList();

            return lstEFaturaSirket;
        }

        /// <summary>
        /// Child records are created up front so forms can bind to them without null checks.
        /// </summary>
        public EFaturaSube CreateNewEFaturaSube()
        {
            EFaturaSube model = new EFaturaSube();

            model.EFaturaSubeAdres = new EFaturaSubeAdres();
            model.EFaturaSubePortal = new EFaturaSubePortal();
            model.EFaturaSubeEArsiv = new EFaturaSubeEArsiv();
            model.EFaturaSubeEIrsaliye = new EFaturaSubeEIrsaliye();

            return model;
        }

        public EFaturaSirket CreateNewEFaturaSirket()
        {
            EFaturaSirket model = new EFaturaSirket();

            model.EFaturaSirketAdres = new EFaturaSirketAdres();
            model.EFaturaSirketIletisim = new EFaturaSirketIletisim();

            return model;
        }

        public ServiceOperationResult<EFaturaSirket> GetCompany()
        {
            // The using block disposes the shared datastatic context when the method returns.
            using (DbContext _dbContext = datastatic._dbContextyeni)
            {
                // Only the first non-deleted company is returned; if several exist, which one
                // comes back is not ordered.
                var eFaturaSirket = _dbContext.Set<EFaturaSirket>().Where(x => x.Silinmis == false).FirstOrDefault();
                if (eFaturaSirket != null)
                {
                    return new ServiceOperationResult<EFaturaSirket>(true, false, eFaturaSirket);
                }
                else
                {
                    // Failure carries a null value and a message asking the user to define the
                    // company first.
                    return new ServiceOperationResult<EFaturaSirket>(false, false, null,
                        new System.Collections.Generic.List<string>() { "EFatura Şirketi Bulunamadı.Önce E-Fatura Şirket Tanımlaması Yapın..." }
                        , null);

                }

            };


        }

        public ServiceOperationResult<List<EFaturaSube>> GetEFaturaSube(IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
            {
                // Falls back to the context given in the constructor, unlike the Create methods.
                renvivelDBContext = _renvivelDBContext;
            }
            var lstEFaturaSube = (renvivelDBContext as DbContext).Set<EFaturaSube>().Where(x => x.Silinmis == false).ToList();
            // An empty list is reported as failure with a null value rather than success with no
            // items.
            if (lstEFaturaSube.Count() == 0)
            {
                return new ServiceOperationResult<List<EFaturaSube>>(false, false, null,
                       new System.Collections.Generic.List<string>() { "Ekli Şube Bulunamadı.Lütfen Önce Şube Ekleyin" }
                       , null);

            }
            return new ServiceOperationResult<List<EFaturaSube>>(true, false, lstEFaturaSube);
        }


    }
}
