/*
 * Queries purchase requests with a fixed set of eager-loaded relations: product, department,
 * special-code links, order detail, brand and user. Callers may add more include paths. The
 * IQueryable builder is the core, and the list overload and the open-request report both go
 * through it. The report keeps requests in a date range that have no order detail yet and wraps
 * each in a SipTalepView. Validation rejects requests with no product or a deleted flag.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.View;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SipTalepServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        public DbSet<SipTalep> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        private SipHrkAnaService _SipHrkAnaService;

        /// <summary>
        /// Created on first use on the current context and cached for the lifetime of this service.
        /// </summary>
        private SipHrkAnaService SipHrkAnaService
        {
            get
            {
                if (_SipHrkAnaService == null)
                {
                    _SipHrkAnaService = new SipHrkAnaService(GetContext as IRenvivelDBContext);
                }

                return _SipHrkAnaService;
            }
        }

        public SipTalepServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<SipTalep>(velrevexContext as DbContext);
            this.dbSet = this.baseRepository._dbContext.Set<SipTalep>();
        }

        public List<SipTalep> CreateModel(System.Linq.Expressions.Expression<Func<SipTalep, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null,
                                   bool IncludeDeletedRows = false,
                                   List<string> Includes = null)
        {
            // Falls back to the context given to the constructor. The query itself is built by
            // CreateModelIqueryable and materialized here with ToList.
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            var interfaceList = CreateModelIqueryable(expression, _renvivelDBContextParam, Includes);
            List<SipTalep> list = interfaceList.ToList();

            return list;
        }

        /// <summary>
        /// The query is deferred, so nothing runs until the caller enumerates it. Without a context
        /// argument, it uses the base class context.
        /// </summary>
        public IQueryable<SipTalep> CreateModelIqueryable(System.Linq.Expressions.Expression<Func<SipTalep, bool>> expression, IRenvivelDBContext renvivelDBContext = null, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            var list = (renvivelDBContext as DbContext).Set<SipTalep>().Include("Urun").Include("DepartmanAna").Include("SipOzelKodBaglanti").Include("SipOzelKodBaglanti.SatOzelKod").Include("SipOzelKodBaglanti.SatOzelKodIcerik")
                                                                  .Include("SipHrkDetay").Include("Marka").Include("Kullanici").Where(expression);

            // Extra paths are added after the filter. They still load because the query stays an
            // Entity Framework query until it runs.
            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    list = list.Include(item);
                }

            }

            return list;
        }

        public ServiceOperationResult<SipHrkDetay> CreateNewSipTalepValidation(SipTalep sipHrkDetay)
        {
            // UrunId 0 means no product was chosen.
            if (sipHrkDetay.UrunId == 0)
            {
                return new ServiceOperationResult<SipHrkDetay>(false, false, sipHrkDetay, new List<string>() { "Ürün Boş Geçilemez" });
            }
            else if (sipHrkDetay.Silinmis)
            {
                return new ServiceOperationResult<SipHrkDetay>(false, false, sipHrkDetay, new List<string>() { "Silinmiş Taleplerde İşlem Yapılamaz" });
            }

            // A passing request returns a result with no data and no messages.
            return new ServiceOperationResult<SipHrkDetay>(true, true);
        }

        public ServiceOperationResult<List<SipTalepView>> GetOperationListPurchaseRequest(DateTime startDate, DateTime endDate)
        {
            // Both ends of the range are inclusive. Only requests not yet tied to an order detail
            // are kept. An endDate at midnight excludes requests made later that same day.
            var _SipTalepListesi = CreateModelIqueryable(x => x.Tarih >= startDate && x.Tarih <= endDate && x.SipHrkDetayId == null).ToList();
            var _SipTalepViewList = PrepareSipTalepView(_SipTalepListesi);

            return new ServiceOperationResult<List<SipTalepView>>(true, false, _SipTalepViewList);
        }

        /// <summary>
        /// Builds one view per request in input order. An empty list gives an empty list.
        /// </summary>
        public List<SipTalepView> PrepareSipTalepView(List<SipTalep> sipTalepList)
        {
            List<SipTalepView> sipTalepViewList = new List<SipTalepView>();

            foreach (var _SipTalep in sipTalepList)
            {
                SipTalepView sipTalepView = new SipTalepView();
                sipTalepView.SipTalep = _SipTalep;
                sipTalepViewList.Add(sipTalepView);
            }

            return sipTalepViewList;
        }
    }
}
