/*
 * Reads UrunKdvHesap records through an Entity Framework set taken from a repository built on the
 * injected context. It lists records not flagged as deleted, and it can discard unsaved edits on a
 * tracked record.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.StokServices
{
	public class UrunKdvHesapServices : BaseRenvivelService
	{
		public IBaseRepository baseRepository;
		public DbSet<UrunKdvHesap> dbSet;
		private IRenvivelDBContext _renvivelDBContext;
		private StokhrkAnaService _StokhrkAnaService;

		public UrunKdvHesapServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
		{
			_renvivelDBContext = velrevexContext;
			// The injected context must be a DbContext; the set below comes from the repository's
			// own context.
			baseRepository = new Repository<UrunKdvHesap>(velrevexContext as System.Data.Entity.DbContext);
			dbSet = baseRepository._dbContext.Set<UrunKdvHesap>();
		}

		public ServiceOperationResult<List<UrunKdvHesap>> GetUrunKdvHesapList()
		{
			// Rows whose Silinmis is true are excluded, and ToList runs the query at once.
			var template = dbSet.Where(x => x.Silinmis == false)
									  .ToList();
			return new ServiceOperationResult<List<UrunKdvHesap>>(true, false, template);
		}

		public UrunKdvHesap RevertChanges(UrunKdvHesap urunKdvHesap)
		{
			var entry = GetContext.Entry(urunKdvHesap);
			// Copies the loaded original values over the current ones, so unsaved edits on this
			// same instance are discarded.
			entry.CurrentValues.SetValues(entry.OriginalValues);
			return urunKdvHesap;
		}

	}



}
