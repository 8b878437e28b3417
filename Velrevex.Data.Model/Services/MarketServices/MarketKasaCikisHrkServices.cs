/*
 * Handles cash-out records (MarketKasaCikisHrk) by querying them through Entity Framework and by
 * filling, validating and flagging them in memory. Reads go from CreateModel to
 * CreateModelIqueryable, and the constructor's context is used when a caller passes none. A new
 * record gets amount, types and note from KasaCikisYap, and date, department, user, time and slip
 * number from YeniMarketKasaCikisOlustur. yeniKasaCikisDefaultDegerler sets the payment type, and
 * Validate checks the result. No method here saves, so persisting is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

using Velrevex.Interface;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketKasaCikisHrkServices:BaseRenvivelService
    {
        /// <summary>
        /// The repository and the set are both built over the constructor's context, so they share
        /// its change tracking with queries that fall back to that context.
        /// </summary>
        public IBaseRepository baseRepository;
        public DbSet<MarketKasaCikisHrk> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        private bool IsDisposed = false;

        public MarketKasaCikisHrkServices(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<MarketKasaCikisHrk>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<MarketKasaCikisHrk>();


        }


        /// <summary>
        /// When ExternalQuery is given, it runs as is, and the expression, context and Includes are
        /// ignored. A null context falls back to the constructor's, so CreateModelIqueryable's own
        /// GetContext fallback is reached only by direct calls.
        /// </summary>
        public List<MarketKasaCikisHrk> CreateModel(Expression<Func<MarketKasaCikisHrk, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketKasaCikisHrk> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<MarketKasaCikisHrk> query;

            if (ExternalQuery == null)
            {
                query = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                query = ExternalQuery;
            }

            List<MarketKasaCikisHrk> liste = query.ToList<MarketKasaCikisHrk>();
            return liste;
        }

        /// <summary>
        /// Wraps each record in a view, one to one and in input order, so an empty input gives an
        /// empty list.
        /// </summary>
        public List<Data.Model.Stok.MarketKasaCikisView> PrepareMarketKasaCikisView(List<Data.Model.Stok.MarketKasaCikisHrk>
            marketKasaCikisList)
        {
            List<Data.Model.Stok.MarketKasaCikisView> MarketKasaCikisViewList = new List<Data.Model.Stok.MarketKasaCikisView>();
            foreach (Data.Model.Stok.MarketKasaCikisHrk marketKasaCikis in marketKasaCikisList)
            {
                MarketKasaCikisViewList.Add(new Data.Model.Stok.MarketKasaCikisView()
                {
                    MarketKasaCikisHrk = marketKasaCikis,
                });
            }
            return MarketKasaCikisViewList;
        }

        /// <summary>
        /// Builds an unexecuted query. The context must be a DbContext, because a failed as-cast
        /// leaves null. The four related entities are always eager-loaded, and each name in
        /// Includes adds one more.
        /// </summary>
        public IQueryable<MarketKasaCikisHrk> CreateModelIqueryable(Expression<Func<MarketKasaCikisHrk, bool>> expression,
            IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }

            IQueryable<MarketKasaCikisHrk> list = (renvivelDBContext as System.Data.Entity.DbContext).Set<MarketKasaCikisHrk>().Include("MarketKasaCikisTipi").Include("MarketOdemeTip").Include("DepartmanAna").Include("Kullanici").Where(expression);
            if (Includes != null)
            {
                foreach (var incl in Includes)
                {
                    list = list.Include(incl);

                }
            }
            return list;
        }
        public MarketKasaCikisHrk YeniMarketKasaCikisOlustur(Data.Model.Stok.MarketKasaCikisHrk marketKasaCikisHrk)
        {
            // Tarih comes from the working-date parameter while Saat is read from the machine
            // clock, so the two need not share a day.
            var date = Convert.ToDateTime(StokParam.GetParam(Interface.StokParamTip.CalismaTarihi));
            marketKasaCikisHrk.Tarih = date;
            marketKasaCikisHrk.DepartmanAnaId = 2;
            marketKasaCikisHrk.KullaniciId = OnburoParams.KullaniciId;
            marketKasaCikisHrk.Saat = DateTime.Now.TimeOfDay;
            // The slip number is the seconds since the Unix epoch in UTC, written as text with its
            // fraction. For example, 90.5 seconds gives "90.5", using the current culture's
            // decimal separator.
            marketKasaCikisHrk.FisNo = (DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds.ToString();
            
            return marketKasaCikisHrk;
        }
        public Interface.ServiceOperationResult<MarketKasaCikisHrk> yeniKasaCikisDefaultDegerler(Data.Model.Stok.MarketKasaCikisHrk marketKasaCikis)
        {
            // Looks up the payment type whose enum is Degisik and sets it as the record's
            // payment type.
            var MarketOdemeTipNakit = GetContext.Set<MarketOdemeTip>().Where(x => x.MarketOdemeTipiEnum == Interface.MarketOdemeTipiEnum.Degisik).FirstOrDefault();

            // If no such type exists, the record comes back unchanged but still as a success. If
            // one does, a payment type set earlier, for example by KasaCikisYap, is overwritten.
            if (MarketOdemeTipNakit!=null)
            {
                marketKasaCikis.MarketOdemeTip = MarketOdemeTipNakit;
                marketKasaCikis.MarketOdemeTipId = MarketOdemeTipNakit.Id;
            }

            return new Interface.ServiceOperationResult<MarketKasaCikisHrk>(true,
                                      false, marketKasaCikis, null, null);
        }
        public Interface.ServiceOperationResult<MarketKasaCikisHrk> KasaCikisYap(Data.Model.Stok.MarketOdemeTip marketOdemeTip,decimal tutar, Data.Model.Stok.MarketKasaCikisTipi marketKasaCikisTipi,string kasaCikisAciklama)
        {
            var date = Convert.ToDateTime(StokParam.GetParam(Interface.StokParamTip.CalismaTarihi));
            // Only the ids, amount and note are set here. Date, user, department and slip number
            // stay unset.
            MarketKasaCikisHrk marketKasaCikisHrk = new MarketKasaCikisHrk();
            marketKasaCikisHrk.MarketKasaCikisTipiId = marketKasaCikisTipi.Id;
            marketKasaCikisHrk.Tutar = tutar;
            marketKasaCikisHrk.MarketOdemeTipId = marketOdemeTip.Id;
            marketKasaCikisHrk.Aciklama = kasaCikisAciklama;

            return new Interface.ServiceOperationResult<MarketKasaCikisHrk>(true,
                                      false, marketKasaCikisHrk, null, null);
        }
        public void MarketKasaCikisFisIptal(MarketKasaCikisHrk marketKasaCikisHrk)
        {
            // This only sets the deleted flag in memory, and nothing is written until the caller
            // saves.
            marketKasaCikisHrk.Silinmis = true;
        }
        public Interface.ServiceOperationResult<MarketKasaCikisHrk> Validate(MarketKasaCikisHrk model)
        {
            // Every check runs before returning, so all messages arrive together. For example, an
            // amount of 0 with no payment type gives two messages, and a zero id counts as not
            // chosen.
            Interface.ServiceOperationResult<MarketKasaCikisHrk> response = new Interface.ServiceOperationResult<MarketKasaCikisHrk>(false,
                  false, model, new List<string>(), null);

            if (model.Tutar <= 0) response.OperationResultMessages.Add("Tutar 0 veya 0 dan küçük olamaz");
            if (model.MarketOdemeTipId == 0) response.OperationResultMessages.Add("Ödeme Tipi Boş Olamaz");
            if (model.MarketKasaCikisTipiId == 0) response.OperationResultMessages.Add("Çıkış Nedeni Boş Olamaz");
            if (model.DepartmanAnaId == 0) response.OperationResultMessages.Add("Kullanıcı Kodu Tanımlamadan İlgili Market Departmanını Seçiniz");
            if (response.OperationResultMessages.Count() != 0) return response;

            return new Interface.ServiceOperationResult<MarketKasaCikisHrk>(true,
                                       false, model, null, null);
        }


    }
}
