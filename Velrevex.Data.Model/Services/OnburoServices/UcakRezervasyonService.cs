/*
 * Serves UcakRezervasyon records in two ways. Counts and pages run raw SQL built from a DevExtreme
 * filter, split on the ucretli flag and limited to rows whose silinmis is false. Add, soft delete,
 * fetch by id, update and the KullaniciId lookup go through Entity Framework on the context given
 * to the constructor, or on an optional context passed per call. None of these methods calls
 * SaveChanges, so tracked changes reach the database only when that context is saved. Dispose
 * releases that shared context.
 */
using Newtonsoft.Json;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Dynamic;
using System.Linq;
using System.Collections.Generic;
using Velrevex.Data.Model.Stok;
using ExpressMapper.Extensions;
using System.Security.Cryptography;
using Velrevex.Extensions;
using System.Net.Http;

using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Services.OnburoServices
{
	public class UcakRezervasyonService : BaseRenvivelService
	{
		public IBaseRepository baseRepository;
		DbSet<UcakRezervasyon> dbSet;

         IRenvivelDBContext _renvivelDBContext;
		 
        /// <summary>
        /// The repository and dbSet are built over the same context that the EF methods below cast
        /// and use directly.
        /// </summary>
        public UcakRezervasyonService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<UcakRezervasyon>((DbContext)velrevexContext);
            dbSet = baseRepository._dbContext.Set<UcakRezervasyon>();
        }

		public OperationResult GetRecordSizeUcretli(DotnetcoreParametreClass.GetUcakRezervasyonByDateParametre parameter)
		{
			var filtre = DevextremeFilterParse.ArrayParseEt(new parsedonus(parameter.devexpresfilter));
			var filterstr = filtre.sqlstr;
			// The parsed filter gets an "and" prefix so it can follow the fixed where conditions.
			// An empty filter stays empty, leaving only those conditions.
			if (filterstr.Length > 0)
				filterstr = "and" + filterstr;
			// The UI filter names Gelis and Donus as booleans, so they are rewritten into null
			// checks on the date columns before the SQL runs.
			filterstr = WhereFix(filterstr);

			var result = SQLRezIslemler.readQueryToDataset(@"select count(id) from ucakrezervasyon c where c.ucretli = true and c.silinmis =false  " + filterstr);

			var donen = result;
			int noofrec = 0;

			// If no table comes back, the count stays 0. Otherwise the single count(id) cell is
			// converted to int.
			if (donen.Tables != null && donen.Tables.Count != 0 && donen.Tables[0].Rows != null && donen.Tables[0].Rows[0].ItemArray != null)
			{
				var count = donen.Tables[0];
				noofrec = Convert.ToInt32(count.Rows[0].ItemArray[0]);
			}

			OperationResult ndto = new OperationResult(true, false, noofrec);

			return ndto;
		}

		/// <summary>
		/// Works like GetRecordSizeUcretli but counts rows where ucretli is false.
		/// </summary>
		public OperationResult GetRecordSizeUcretlisiz(DotnetcoreParametreClass.GetUcakRezervasyonByDateParametre parameter)
		{
			var filtre = DevextremeFilterParse.ArrayParseEt(new parsedonus(parameter.devexpresfilter));
			var filterstr = filtre.sqlstr;
			if (filterstr.Length > 0)
				filterstr = "and" + filterstr;
			filterstr = WhereFix(filterstr);

			var result = SQLRezIslemler.readQueryToDataset(@"select count(id) from ucakrezervasyon c where c.ucretli = false and c.silinmis = false  " + filterstr);

			var donen = result;
			int noofrec = 0;

			if (donen.Tables != null && donen.Tables.Count != 0 && donen.Tables[0].Rows != null && donen.Tables[0].Rows[0].ItemArray != null)
			{
				var count = donen.Tables[0];
				noofrec = Convert.ToInt32(count.Rows[0].ItemArray[0]);
			}

			OperationResult ndto = new OperationResult(true, false, noofrec);

			return ndto;
		}

		public ServiceOperationResult<List<UcakRezervasyon>> GetUcakRezervasyonByDateTotalUcretsiz(DotnetcoreParametreClass.GetUcakRezervasyonByDateParametre parameter)
		{
			using (var dbreader = datastatic._dbContextyeni)
			{
				var s = (parameter.parametre == null || parameter.parametre.Length == 0) ? "" : "and " + parameter.parametre;

				// Paging is appended after the ordering. For example, Limit 20 and Offset 40 give
				// " limit  20 offset 40", which returns the 41st to 60th rows in descending id
				// order.
				s = s + " limit  "+ parameter.Limit.ToString()+" offset " + parameter.Offset.ToString();

				var filtre = DevextremeFilterParse.ArrayParseEt(new parsedonus(parameter.devexpresfilter));
				var filterstr = filtre.sqlstr;
				if (filterstr.Length > 0)
					filterstr = "and" + filterstr;

				filterstr = WhereFix(filterstr);

				// Uses the same fixed conditions as GetRecordSizeUcretlisiz, so this page and that
				// count describe the same row set.
				var result = SQL2Model.readQueryToModel<UcakRezervasyon>("Select ucakrezervasyon.* from ucakrezervasyon where 1=1 and ucakrezervasyon.ucretli = false and silinmis=false " + filterstr + " order by id desc " + s);
				return new ServiceOperationResult<List<UcakRezervasyon>>(true, false, result);
			}
		}



		/// <summary>
		/// Mirrors GetUcakRezervasyonByDateTotalUcretsiz for rows where ucretli is true, matching
		/// the count from GetRecordSizeUcretli.
		/// </summary>
		public ServiceOperationResult<List<UcakRezervasyon>> GetUcakRezervasyonByDateTotalUcretli(DotnetcoreParametreClass.GetUcakRezervasyonByDateParametre parameter)
		{
			using (var dbreader = datastatic._dbContextyeni)
			{
				var s = (parameter.parametre == null || parameter.parametre.Length == 0) ? "" : "and " + parameter.parametre;

				s = s + " limit  " + parameter.Limit.ToString() + " offset " + parameter.Offset.ToString();

				var filtre = DevextremeFilterParse.ArrayParseEt(new parsedonus(parameter.devexpresfilter));
				var filterstr = filtre.sqlstr;
				if (filterstr.Length > 0)
					filterstr = "and" + filterstr;
				filterstr = WhereFix(filterstr);
				var result = SQL2Model.readQueryToModel<UcakRezervasyon>("Select ucakrezervasyon.* from ucakrezervasyon where 1=1 and ucakrezervasyon.ucretli = true  and silinmis=false " + filterstr + " order by id desc " + s);
				return new ServiceOperationResult<List<UcakRezervasyon>>(true, false, result);
			}
		}


		

		/// <summary>
		/// Does plain text replacement on the generated SQL. For example, "Gelis =true" becomes
		/// "cinucaktarih notnull" and "Donus =false" becomes "coutucaktarih is null ". The spacing
		/// must match the parser output exactly, or the text passes through unchanged.
		/// </summary>
		public string WhereFix( string where)
		{
			return where.Replace("Gelis =false","cinucaktarih is null ").Replace("Gelis =true", "cinucaktarih notnull").Replace("Donus =false", "coutucaktarih is null ").Replace("Donus =true", "coutucaktarih notnull");
		}



		bool IsDisposed = false;
  
        /// <summary>
        /// The IsDisposed flag makes the context be disposed at most once. base.Dispose still runs
        /// on every call.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                 
                    if (_renvivelDBContext != null)
                        ((IDisposable)_renvivelDBContext).Dispose();
				}
            }
            base.Dispose(disposedStatus);
        }
  

		
				/// <summary>
				/// A null model returns a failure result. Otherwise the model is only attached to
				/// the set as added, so database-generated values appear after the context is
				/// saved.
				/// </summary>
				public ServiceOperationResult<UcakRezervasyon> AddUcakRezervasyon (UcakRezervasyon model)
		{
			if (model == null)
			{
				return new ServiceOperationResult<UcakRezervasyon>(false, false, new List<string> { "Gelen Data Boş Olamaz" });
			}

			((DbContext)_renvivelDBContext).Set<UcakRezervasyon>().Add(model);

			return new ServiceOperationResult<UcakRezervasyon>(true, false, model);
		}

		/// <summary>
		/// Does a soft delete: the row is kept with Silinmis set, which removes it from the counts
		/// and pages above because they filter on silinmis = false.
		/// </summary>
		public ServiceOperationResult<UcakRezervasyon> DeleteUcakRezervasyon(int id, IRenvivelDBContext context = null)
		{
			if (id == 0)
			{
				return new ServiceOperationResult<UcakRezervasyon>(false, false, new List<string> { "Id Boş Olamaz" });
			}


			if (context == null)
				context = _renvivelDBContext;

			var model = ((DbContext)context).Set<UcakRezervasyon>().Where(x => x.Id == id).FirstOrDefault();

			model.Silinmis = true;
			return new ServiceOperationResult<UcakRezervasyon>(true, false, model);
		}

		public ServiceOperationResult<UcakRezervasyon> GetUcakRezervasyonById (int id, IRenvivelDBContext context = null)
		{
			if (id == 0)
			{
				return new ServiceOperationResult<UcakRezervasyon>(false, false, new List<string> { "Id Boş Olamaz" });
			}

			if (context == null)
				context = _renvivelDBContext;

			// Include loads the UcakRezKisiler children in the same query as the reservation.
			var res = ((DbContext)context).Set<UcakRezervasyon>().Where(x => x.Id == id).Include(x => x.UcakRezKisiler).ToList().FirstOrDefault();
			// Children already flagged Silinmis are removed from the returned list, so callers see
			// only active ones.
			res.UcakRezKisiler.RemoveAll(xc => xc.Silinmis == true);
			return new ServiceOperationResult<UcakRezervasyon>(true, false, res);
		}

		/// <summary>
		/// Merges incoming data into the tracked reservation instead of attaching the incoming
		/// object. Scalar fields are copied, and the child list is reconciled by Id.
		/// </summary>
		public ServiceOperationResult<UcakRezervasyon> UpdateUcakRezervasyon (UcakRezervasyon data, IRenvivelDBContext context = null)
		{
			if (data.Id == 0)
				return new ServiceOperationResult<UcakRezervasyon>(false, false, null, new List<string> { "Güncellenecek Kayıt Bulunamadı" });


			if (context == null)
				context = _renvivelDBContext;

			var gelenRez = new UcakRezervasyon();
			gelenRez = ((DbContext)context).Set<UcakRezervasyon>().Where(x => x.Id == data.Id).FirstOrDefault();

			// Loading this reservation's UcakRezKisi rows into the context lets relationship fixup
			// fill gelenRez.UcakRezKisiler, which the loops below read.
			var eskikisiler = ((DbContext)context).Set<UcakRezKisi>().Where(x => x.UcakRezervasyonId == gelenRez.Id).ToList();


			// The mapping ignores UcakRezKisiler, so Map copies only the other fields onto the
			// tracked entity and leaves its child collection in place for the manual merge.
			ExpressMapper.Mapper.Register<UcakRezervasyon, UcakRezervasyon>().Ignore(x => x.UcakRezKisiler);
			data.Map(gelenRez);

			// Incoming children with a nonzero Id overwrite the listed fields of the tracked child
			// that has the same Id.
			foreach (var item in data.UcakRezKisiler.Where(x => x.Id != 0).ToList())
			{
				var gelenitem = gelenRez.UcakRezKisiler.Where(x => x.Id == item.Id).FirstOrDefault();

				gelenitem.Ad = item.Ad;
				gelenitem.Silinmis = item.Silinmis;
				gelenitem.Soyad = item.Soyad;
				gelenitem.TransferTipi = item.TransferTipi;
				gelenitem.UcakRezervasyonId = item.UcakRezervasyonId;
				gelenitem.UniqueId = item.UniqueId;
			}
			// Children with Id 0 are treated as new and added to the tracked collection.
			foreach (var item in data.UcakRezKisiler.Where(x => x.Id == 0).ToList())
			{
				gelenRez.UcakRezKisiler.Add(item);
			}
			// Tracked children missing from the incoming list are soft-deleted. For example,
			// tracked {1, 2} and incoming {1, new} update 1, add the new one and flag 2. Children
			// just added still have Id 0 and are skipped.
			foreach (var item in gelenRez.UcakRezKisiler.Where(x => x.Id != 0).ToList())
			{
				if (data.UcakRezKisiler.Where(x => x.Id == item.Id).Count() == 0)
					item.Silinmis = true;
			}

			return new ServiceOperationResult<UcakRezervasyon>(true, false, gelenRez);
		}



		public ServiceOperationResult<UcakRezervasyon> Validate(UcakRezervasyon model)
		{
			model.ModelValidate("");
			return new ServiceOperationResult<UcakRezervasyon>(false, false, model, new List<string> { "Validasyon Hatası Var" });

		}
		public ServiceOperationResult<List<Data.Model.Onburo.UcakRezervasyon>> Transferlerim(int id,IRenvivelDBContext context = null)
		{
			if (context == null)
				context = _renvivelDBContext;
			// Today's date at midnight, so reservations with a CinUcakTarih any time today or
			// later are included.
			var tarih = DateTime.Now.Date;
			if (id == 0)
			{
				return new ServiceOperationResult<List<UcakRezervasyon>>(false, false, new List<UcakRezervasyon> { }, new List<string> { "Gelen Id Boş Olamaz" });
			}
			var kullanicilar = ((DbContext)_renvivelDBContext).Set<UcakRezervasyon>().Where(x => x.KullaniciId == id && x.CinUcakTarih >= tarih && x.Silinmis == false).ToList();
			
			return new ServiceOperationResult<List<Data.Model.Onburo.UcakRezervasyon>>(true, false, kullanicilar);
		}

	}
}
