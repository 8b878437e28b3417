/*
 * Builds recipe cost views for stock and POS sales. CreateModelBase turns a list of recipe
 * requests into views in four steps: it loads the requested recipes with their non-deleted rows
 * and department links, expands each row into a RecipeRowView, fills current costs through
 * CostService, and then fills last-invoice prices through StokhrkDetayService. A row whose product
 * has its own recipe gets nested rows. GetAllPosDepartmentCosts and
 * PreparePosSipDetayToRecipeSaleView build request lists and pass them through CreateModelBase.
 * The remaining methods validate, create, soft-delete and stage recipes and rows in the context
 * given to the constructor. A PropertyChanged handler recomputes row quantities whenever a row's
 * total changes.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing.Design;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Services.StokServices
{
    using DepartmanAmbarEnum = Velrevex.Interface.AmbDep;
    using PosSipAnaMasaDurumEnum = Velrevex.Interface.PosSipAnaDurum;
	/// <summary>
	/// Every database read, count and entity-state change in this service goes through the single
	/// context passed to the constructor, which is also exposed as GetContext from the base class.
	/// </summary>
	public class ReceteService : BaseRenvivelService
	{
		/// <summary>
		/// Repository for Recete built over the constructor's context; dbSet is taken from its
		/// _dbContext.
		/// </summary>
		public IBaseRepository baseRepository ;
		/// <summary>
		/// Recete set used by the eager-loading queries and by the duplicate-code count in
		/// ValidationRecipe.
		/// </summary>
		private DbSet<Recete> dbSet;
		/// <summary>
		/// Kept so it can be cast to DbContext when counting rows, loading stock movements and
		/// setting entity states.
		/// </summary>
		private IRenvivelDBContext _renvivelDBContext;



		private StokhrkDetayService _StokhrkDetayService;
		/// <summary>
		/// Created lazily on first use, in PutLastInvoices, over the same context, so invoice
		/// lookups share this service's change tracking.
		/// </summary>
		private StokhrkDetayService StokhrkDetayService
		{
			get
			{
				if (_StokhrkDetayService == null)
				{
					_StokhrkDetayService = new StokhrkDetayService(GetContext as IRenvivelDBContext);
				}
				return _StokhrkDetayService;
			}


		}

	

		/// <summary>
		/// The repository and dbSet are built from the same context instance, so entities loaded
		/// here and entities staged by the Commit methods live in one change tracker.
		/// </summary>
		public ReceteService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
		{
			_renvivelDBContext = velrevexContext;
			baseRepository = new Repository<Recete>(velrevexContext as DbContext);
			dbSet =baseRepository._dbContext.Set<Recete>();
		}
		/// <summary>
		/// Chooses the department links for a recipe. A non-zero DepartmanAnaId wins: with
		/// DepartmanAnaId 5 and _PosDepId 3, every row is linked to department 5. Otherwise a
		/// non-zero _PosDepId links every row to that POS department's DepartmanAnaId. In both
		/// cases the link set is new and unsaved. Only when both ids are 0 is a stored link set of
		/// the recipe used.
		/// </summary>
		public ReceteBaglantiAna CostDepartmentFinder(Recete Recete, int _PosDepId, int DepartmanAnaId)
		{
			ReceteBaglantiAna _ReceteBaglantiAna;
			// All stored link sets of the recipe; only the last branch reads them.
			List<ReceteBaglantiAna> ReceteBaglantiAnaAllList = Interface.Data.ReadRam<ReceteBaglantiAna>(x => x.ReceteId == Recete.Id);
			// Null when _PosDepId is 0 or matches no POS department; only the second branch reads
			// it.
			PosDep _PosDep = Velrevex.Interface.Data.ReadRam<PosDep>(x => x.Id == _PosDepId).FirstOrDefault();
			if (DepartmanAnaId != 0)
			{
				_ReceteBaglantiAna = new ReceteBaglantiAna();
				_ReceteBaglantiAna.ReceteId = Recete.Id;
				foreach (var item in Recete.ReceteIcerikler)
				{
					ReceteBaglanti receteBaglanti = new ReceteBaglanti();
					// Every row of the recipe gets the same consumption department, and its id is
					// copied from the loaded department entity.
					receteBaglanti.TuketimDepartmani = Velrevex.Interface.Data.ReadRam<DepartmanAna>(DepartmanAnaId);
					receteBaglanti.ReceteIcerikId = item.Id;
					receteBaglanti.TuketimDepartmaniId = receteBaglanti.TuketimDepartmani.Id;
					_ReceteBaglantiAna.ReceteBaglantilar.Add(receteBaglanti);
				}
			}
			else if (_PosDepId != 0)
			{
				_ReceteBaglantiAna = new ReceteBaglantiAna();
				// PosDepId is set only in this branch; the DepartmanAnaId branch leaves it unset.
				_ReceteBaglantiAna.PosDepId = _PosDep.Id;
				_ReceteBaglantiAna.ReceteId = Recete.Id;

				foreach (var item in Recete.ReceteIcerikler)
				{
					ReceteBaglanti receteBaglanti = new ReceteBaglanti();
					receteBaglanti.TuketimDepartmani = Velrevex.Interface.Data.ReadRam<DepartmanAna>(_PosDep.DepartmanAnaId);
					receteBaglanti.ReceteIcerikId = item.Id;
					receteBaglanti.TuketimDepartmaniId = receteBaglanti.TuketimDepartmani.Id;
					_ReceteBaglantiAna.ReceteBaglantilar.Add(receteBaglanti);
				}
			}
			else
			{
				_ReceteBaglantiAna = ReceteBaglantiAnaAllList.Where(x => x.PosDepId == _PosDepId).FirstOrDefault();

				if (_ReceteBaglantiAna == null)
					_ReceteBaglantiAna = ReceteBaglantiAnaAllList.Where(x => x.PosDepId == _PosDepId).FirstOrDefault();
				// Last fallback is the recipe's link set of type Mali; the result can still be
				// null, and CreateRecipeRowView copes with that.
				if (_ReceteBaglantiAna == null)
					_ReceteBaglantiAna = ReceteBaglantiAnaAllList.Where(x => x.ReceteBaglantiTipi == ReceteBaglantiTipi.Mali).FirstOrDefault();
			}
			return _ReceteBaglantiAna;
		}
		/// <summary>
		/// Builds the view for one recipe row. CostDepartmentFinder runs again for each row, so a
		/// new link set is built per row when a department is given. The row's own link is picked
		/// by ReceteIcerikId.
		/// </summary>
		public RecipeRowView CreateRecipeRowView(ReceteIcerik receteIcerik, RecipeRequest recipeRequestFindingResult)
		{
			ReceteBaglantiAna receteBaglantiAna = CostDepartmentFinder(recipeRequestFindingResult.Recete, recipeRequestFindingResult.PosDep == null ? 0 : recipeRequestFindingResult.PosDep.Id
				, recipeRequestFindingResult.DepartmanAna == null ? 0 : recipeRequestFindingResult.DepartmanAna.Id
				);
			// Null when no link set was found or it has no entry for this row; PutCosts then
			// matches costs against department id 0.
			ReceteBaglanti receteBaglanti = (receteBaglantiAna == null ? null : receteBaglantiAna.ReceteBaglantilar.FirstOrDefault(x => x.ReceteIcerikId == receteIcerik.Id));
			// A row whose product is itself the product of some recipe is treated as an inner
			// recipe and expanded into sub-rows below.
			Recete receteFinding = Interface.Data.ReadRam<Recete>(x => x.UrunId == receteIcerik.UrunId).FirstOrDefault();

			RecipeRowView returnValue = new RecipeRowView();
			returnValue.ReceteIcerik = receteIcerik;
			// A sale quantity of 0 is treated as 1. The request itself is changed, so later rows
			// of the same request also see 1.
			if (recipeRequestFindingResult.SaleQuantity == 0)
			{
				recipeRequestFindingResult.SaleQuantity = 1;
			}
			returnValue.ReceteId = returnValue.ReceteIcerik.ReceteId;
			
			returnValue.POSSaleKey = recipeRequestFindingResult.POSSaleKey;
			// Sale quantities are per-person quantities times the sale quantity; for example,
			// VBMiktarKisi 0.2 with SaleQuantity 3 gives 0.6.
			returnValue.MainRecipeSaleDefaultQuantity = returnValue.ReceteIcerik.VBMiktarKisi * recipeRequestFindingResult.SaleQuantity;
			returnValue.MainRecipeSaleCostUnitQuantity = returnValue.ReceteIcerik.MiktarKisi * recipeRequestFindingResult.SaleQuantity;
			returnValue.ReceteIcerikInnner.Clear();
			returnValue.ReceteBaglanti = receteBaglanti;

			if (receteFinding != null)
			{

				returnValue.IsInnerRecipe = true;
				// Sub-rows come from the first recipe in the product's Receteler navigation
				// collection.
				foreach (var item in receteIcerik.Urun.Receteler.FirstOrDefault().ReceteIcerikler)
				{
					RecipeRowView innerRow = new RecipeRowView();
					// Uses the parent row's total quantity, not its per-person quantity. For
					// example, parent VBToplamMiktar 2, sub-row VBMiktarKisi 0.5 and SaleQuantity
					// 3 give 3.0.
					innerRow.MainRecipeSaleDefaultQuantity = recipeRequestFindingResult.SaleQuantity * (returnValue.ReceteIcerik.VBToplamMiktar * item.VBMiktarKisi);
					innerRow.MainRecipeSaleCostUnitQuantity = recipeRequestFindingResult.SaleQuantity * (returnValue.ReceteIcerik.ToplamMiktar * item.MiktarKisi);
					// Sub-rows share the parent's link, so they are costed and invoiced at the
					// parent's consumption department.
					innerRow.ReceteBaglanti = receteBaglanti;
					innerRow.IsInnerRecipe = false;
					innerRow.ReceteIcerik = item;
					returnValue.ReceteIcerikInnner.Add(innerRow);
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Central pipeline, in this order: distinct recipe ids, load recipes, attach Recete to
		/// each request, build rows, then PutCosts, then PutLastInvoices. Both Put steps change the
		/// row objects in place before they are grouped into views.
		/// </summary>
		public List<RecipeView> CreateModelBase(List<RecipeRequest> RequestList, DateTime CostDate)
		{

			List<RecipeView> returnValue = new List<RecipeView>();
			List<RecipeRowView> allrows = new List<RecipeRowView>();


			// Distinct recipe ids, so each recipe is loaded once even if many requests share it.
			List<int> ReceteIdList =
				RequestList.Select(x => x.ReceteId).
				GroupBy(x => x).
				Select(x => x.Key).
				ToList();



			// Filtered IncludeOptimized from Z.EntityFramework.Plus loads only rows with Silinmis
			// false, together with links, consumption departments, products and units.
			List<Recete> RecipeList = dbSet
				.IncludeOptimized(x =>
					x.ReceteIcerikler.Where(y => y.Silinmis == false))
					.IncludeOptimized(x => x.ReceteBaglantiAnalar)
					.IncludeOptimized(x => x.ReceteBaglantiAnalar.Select(y => y.ReceteBaglantilar.Select(z => z.TuketimDepartmani)))
				   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.Recete))
				   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.Urun))
				   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.UrunBirim))
				   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.UrunBirim.Urun))
				   .Where(x => ReceteIdList.Contains(x.Id))
				   .ToList();


			// Each request gets its loaded recipe, which CreateRecipeRowView and the grouping
			// below read through x.Recete.
			RequestList.ForEach(x => x.Recete = (RecipeList.FirstOrDefault(y => y.Id == x.ReceteId)));

			// An empty list is returned when none of the requested recipes exist.
			if (RecipeList.Count() == 0)
			{
				return new List<RecipeView>();
			}
			else
			{

				var ProductIdList = RequestList.SelectMany(x => x.Recete.ReceteIcerikler).Select(x => x.UrunId);
				List<Recete> AllProductRecipeList =
				dbSet.IncludeOptimized(x =>
				x.ReceteIcerikler.Where(y => y.Silinmis == false))
				.IncludeOptimized(x => x.ReceteBaglantiAnalar)
				.IncludeOptimized(x => x.ReceteBaglantiAnalar.Select(y => y.ReceteBaglantilar))
			   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.Recete))
			   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.Urun))
			   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.UrunBirim))
			   .IncludeOptimized(x => x.ReceteIcerikler.Select(y => y.UrunBirim.Urun))
			   .Where(x => ProductIdList.Contains(x.UrunId))
			   .ToList();


				foreach (var _RecipeList in RequestList)
				{
					foreach (var receteIcerik in _RecipeList.Recete.ReceteIcerikler)
					{
						// Deleted rows are skipped here as well, so rows already marked deleted on
						// a loaded recipe produce no view.
						if (receteIcerik.Silinmis) continue;

						RecipeRowView _RecipeRowView;

						_RecipeRowView = CreateRecipeRowView(receteIcerik, _RecipeList);

						allrows.Add(_RecipeRowView);
					}
				}

				// Costs are filled before last invoices; both work on the same row objects.
				PutCosts(allrows, CostDate);

				PutLastInvoices(allrows, CostDate);


				// Requests are grouped by recipe id and sale key. Each group yields one view whose
				// rows are all rows built with that pair.
				var GroupedRecipe = RequestList.GroupBy(c => new fu<int, string>(c.ReceteId, c.POSSaleKey));

				foreach (var item in GroupedRecipe)
				{
					RecipeView _RecipeView = new RecipeView();
					_RecipeView.Recete = RecipeList.FirstOrDefault(x => x.Id == item.Key.ReceteId);
					_RecipeView.RecipeRowViewList = allrows.Where(x => x.ReceteId == item.Key.ReceteId && x.POSSaleKey == item.Key.POSSaleKey).ToList();
					_RecipeView.POSSaleKey = item.Key.POSSaleKey;

					foreach (var row in _RecipeView.RecipeRowViewList)
					{
						// Subscribing lets later edits of a row's total or product run
						// ReceteIcerik_PropertyChanged.
						row.ReceteIcerik.PropertyChanged += ReceteIcerik_PropertyChanged;
					}

					returnValue.Add(_RecipeView);

				}



				return returnValue;
			}
		}


		/// <summary>
		/// Soft delete only: it flags the recipe, its link sets and its product as deleted, and
		/// saves nothing.
		/// </summary>
		public Recete DeleteRecipe(Recete recete)
		{
			recete.Silinmis = true;
			foreach (var item in recete.ReceteBaglantiAnalar)
			{
				item.Silinmis = true;
			}
			if (recete.Urun != null)
			{
				recete.Urun.Silinmis = true;
			}
			return recete;
		}
		/// <summary>
		/// A new recipe's code is the whole number of seconds since 1970-01-01 UTC. Two recipes
		/// created in the same second get the same code, which ValidationRecipe rejects for new
		/// recipes.
		/// </summary>
		public RecipeView CreateNewModel()
		{
			var returnValue2 = ((int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			var recete = new Recete();
			recete.Kodu = returnValue2;
			return new RecipeView() { Recete = recete };
		}

		/// <summary>
		/// Lists non-deleted recipes for display with their department's code, name and reference
		/// name. These stay null when the recipe's DepartmanAnaId matches no department view.
		/// </summary>
		public static List<ReceiptsUIView> GetReceiptUIViewList()
		{
			List<ReceiptsUIView> returnValue = new List<ReceiptsUIView>();
			var ReceteRam = Interface.Data.ReadRam<Recete>(x => x.Silinmis == false);
			var DepartmanAnaRam = DepartmanaServices.PrepareDepartmanAnaView(DepartmentLookupFillStyle.OnlyDepartments);
			foreach (Recete item in ReceteRam)
			{
				DepartmanAnaView departmanAna = DepartmanAnaRam.FirstOrDefault(x => x.DepartmanAnaId == item.DepartmanAnaId);
				ReceiptsUIView receiptsUIView = new Stok.ReceiptsUIView();
				receiptsUIView.DepartmentCode = departmanAna?.DepartmanAnaKodu;
				receiptsUIView.DepartmentName = departmanAna?.DepartmanAdi;
				receiptsUIView.DepartmentReference = departmanAna?.ReferansAdi;

				receiptsUIView.ReceiptCode = item.Kodu;
				receiptsUIView.ReceiptName = item.Adi;
				receiptsUIView.ReceiptId = item.Id;
				receiptsUIView.NumberOfPeople = item.KisiSayisi;
				returnValue.Add(receiptsUIView);
			}
			return returnValue;
		}

		/// <summary>
		/// Lists link sets as cost-table rows. With IncludeDeleted, the filter Id != 0 admits every
		/// stored link set; without it, deleted ones are left out.
		/// </summary>
		public static List<CostTableView> GetCostTableViewAll(bool IncludeDeleted)
		{
			List<ReceteBaglantiAna> _ReceteBaglantiAnaList = new List<ReceteBaglantiAna>();
			if (IncludeDeleted)
			{
				_ReceteBaglantiAnaList = Interface.Data.ReadRam<ReceteBaglantiAna>(x => x.Id != 0);
			}
			else
			{
				_ReceteBaglantiAnaList = Interface.Data.ReadRam<ReceteBaglantiAna>(x => x.Silinmis == false);
			}

			List<int> _ReceteBaglantiIdList = _ReceteBaglantiAnaList.Select(x => x.Id).ToList();
			var PosDepRam = Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false);
			var PosSatKodRam = Interface.Data.ReadRam<PosSatKod>(x => x.Silinmis == false);
			List<CostTableView> returnValue = new List<CostTableView>();
			foreach (var _ReceteBaglantiAna in _ReceteBaglantiAnaList)
			{
				CostTableView _CostTableView = new CostTableView();
				_CostTableView.ReceteBaglantiAna = _ReceteBaglantiAna;
				_CostTableView.Id = _ReceteBaglantiAna.Id;

				// A null PosDepId means the link set applies to every POS department, and a fixed
				// label is shown instead of a name.
				if (_ReceteBaglantiAna.PosDepId == null)
				{
					_CostTableView.PosDepAdi = "Tüm POS Departmanları";
				}
				else
				{
					// Names come only from non-deleted POS departments, so a link set pointing to
					// a deleted one shows a null name.
					_CostTableView.PosDepAdi = PosDepRam.FirstOrDefault(x => x.Id == _ReceteBaglantiAna.PosDepId)?.Adi;
				}


				// A null PosSatKodId means every sale code linked to the recipe, shown with a
				// fixed label.
				if (_ReceteBaglantiAna.PosSatKodId == null)
				{
					_CostTableView.PosSatKodAdi = "Reçeteye Bağlı Tüm Sat. Kodları";
				}
				else
				{
					_CostTableView.PosSatKodAdi = PosSatKodRam.FirstOrDefault(x => x.Id == _ReceteBaglantiAna.PosSatKodId)?.Adi;
				}
				returnValue.Add(_CostTableView);
			}



			return returnValue;
		}

		/// <summary>
		/// Same cost-table rows as GetCostTableViewAll, but for one recipe. Names come from the
		/// loaded PosDep and PosSatKod navigations, deleted link sets are skipped, and rows are
		/// sorted by link type.
		/// </summary>
		public List<CostTableView> GetCostTableList(int RecipeId)
		{

			List<RecipeCostTableNavigation> RecipeCostTableNavigationList = new List<RecipeCostTableNavigation>();

			// String-path Include loads the POS department and sale code of each link set so that
			// their names can be read below.
			var _Recete = dbSet.Include(nameof(Recete.ReceteBaglantiAnalar))
				.Include(nameof(Recete.ReceteBaglantiAnalar) + "." + nameof(ReceteBaglantiAna.PosDep))
				.Include(nameof(Recete.ReceteBaglantiAnalar) + "." + nameof(ReceteBaglantiAna.PosSatKod))
				.Include(nameof(Recete.ReceteIcerikler))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.Recete))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.Urun))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.UrunBirim))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.UrunBirim) + "." + nameof(UrunBirim.Birim))
				.Where(x => x.Id == RecipeId).FirstOrDefault();

			List<CostTableView> invoiceList = new List<CostTableView>();

			foreach (var ReceteBaglantiAnaItem in _Recete.ReceteBaglantiAnalar.Where(x => x.Silinmis == false))
			{
				CostTableView ReceteBaglantiAnaItemForAdd = new CostTableView();
				ReceteBaglantiAnaItemForAdd.Id = ReceteBaglantiAnaItem.Id;
				ReceteBaglantiAnaItemForAdd.ReceteBaglantiAna = ReceteBaglantiAnaItem;
				if (ReceteBaglantiAnaItem.PosDepId == null)
				{
					ReceteBaglantiAnaItemForAdd.PosDepAdi = "Tüm POS Departmanları";
				}
				else
				{
					ReceteBaglantiAnaItemForAdd.PosDepAdi = ReceteBaglantiAnaItem.PosDep.Adi;
				}

				if (ReceteBaglantiAnaItem.PosSatKodId == null)
				{
					ReceteBaglantiAnaItemForAdd.PosSatKodAdi = "Reçeteye Bağlı Tüm Sat. Kodları";
				}
				else
				{
					ReceteBaglantiAnaItemForAdd.PosSatKodAdi = ReceteBaglantiAnaItem.PosSatKod.Adi;
				}

				invoiceList.Add(ReceteBaglantiAnaItemForAdd);
			}
			
			var returnValue = invoiceList.OrderBy(x=>x.ReceteBaglantiAna.ReceteBaglantiTipi.Value).ToList();
			
			return returnValue;
		}

		/// <summary>
		/// Loads non-deleted recipes whose product id is in the list, together with their links,
		/// rows, products and units.
		/// </summary>
		public List<Recete> GetYariMamulList(List<int?> ProductIdList)
		{
			var yariMamulList = dbSet
				.Include(nameof(Recete.ReceteBaglantiAnalar))
				.Include(nameof(Recete.ReceteBaglantiAnalar) + "." + nameof(ReceteBaglantiAna.ReceteBaglantilar))
				.Include(nameof(Recete.ReceteIcerikler))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.Recete))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.Urun))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.UrunBirim))
				.Include(nameof(Recete.ReceteIcerikler) + "." + nameof(ReceteIcerik.UrunBirim) + "." + nameof(UrunBirim.Birim))
				.Where(x => ProductIdList.Contains(x.UrunId) && x.Silinmis == false).ToList();
			return yariMamulList;
		}



		/// <summary>
		/// Fills last purchase-invoice prices. A product is matched to an invoice row by the
		/// product and by the warehouse of the row's consumption department. Invoice rows are
		/// fetched up to CostDate in one call for all products and warehouses. Rows with no match
		/// keep their earlier values.
		/// </summary>
		public List<RecipeRowView> PutLastInvoices(List<RecipeRowView> RecipeRowViewList, DateTime CostDate)
		{
			List<RecipeRowView> allRowViewList = new List<RecipeRowView>();
			allRowViewList.AddRange(RecipeRowViewList.Where(x => x.IsInnerRecipe == false));
			allRowViewList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner));

			List<int> ProductIdList = new List<int>();

			// Product ids come from plain rows and from sub-rows; the parent row of an inner
			// recipe contributes no id of its own. UrunId.Value needs every such row to have a
			// product.
			ProductIdList.AddRange(RecipeRowViewList.Where(x => x.IsInnerRecipe == false).Select(x => x.ReceteIcerik.UrunId.Value));
			ProductIdList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner).Select(x => x.ReceteIcerik.UrunId.Value));
			ProductIdList = ProductIdList.GroupBy(x => x)
			.Select(x => x.Key)
			.ToList();

			List<int?> DepartmentIdList = new List<int?>();
			// Rows without a link contribute 0, which passes the HasValue filter below.
			DepartmentIdList.AddRange(RecipeRowViewList.Select(x => x.ReceteBaglanti != null ? x.ReceteBaglanti.TuketimDepartmaniId : 0));
			DepartmentIdList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner).Select(x => x.ReceteBaglanti != null ? x.ReceteBaglanti.TuketimDepartmaniId : 0));
			DepartmentIdList = DepartmentIdList.Where(x => x.HasValue)
			.GroupBy(x => x)
			.Select(x => x.Key)
			.ToList();

			var Departmanams = Interface.Data.ReadRam<DepartmanAna>(x => DepartmentIdList.Contains(x.Id));

			// Invoices are looked up by warehouse, so departments without a DepartmanAmbarId add
			// nothing to the query.
			var InvoiceDepatmentIds = Departmanams.Where(x => x.DepartmanAmbarId != null).Select(x => x.DepartmanAmbarId.Value).ToList();


			var StokhrkDetayList = StokhrkDetayService.GetLastInvoiceRowByProductAndWarehouseId(InvoiceDepatmentIds, ProductIdList, CostDate: CostDate).GetData();


			foreach (var itema in RecipeRowViewList)
			{

				if (itema.IsInnerRecipe)
				{
					foreach (var item in itema.ReceteIcerikInnner)
					{
						// Sub-rows are matched against the warehouse of the parent's consumption
						// department, because they share the parent's link.
						var costLadingRow = StokhrkDetayList.Where(x => x.UrunId == item.ReceteIcerik.UrunId && x.VerenDepartmanId == itema.ReceteBaglanti.TuketimDepartmani.DepartmanAmbarId).FirstOrDefault();
						if (costLadingRow == null)
						{
							continue;
						}
						// The recipe amount uses sub-row per-person quantity times parent total
						// quantity, with no sale quantity. The sale amount uses the sale-scaled
						// quantity from CreateRecipeRowView.
						item.MainRecipeLastInvoiceAmount = CostService.MaliyetCarp(costLadingRow.BirimFiyat, item.ReceteIcerik.VBMiktarKisi * itema.ReceteIcerik.VBToplamMiktar);
						item.MainRecipeSaleLastInvoiceUnitPrice = costLadingRow.BirimFiyat;
						item.MainRecipeSaleLastInvoiceAmount = CostService.MaliyetCarp(costLadingRow.BirimFiyat, item.MainRecipeSaleDefaultQuantity);
						item.LastInvoiceDate = costLadingRow.StokhrkAna.FisTarih;
					}
					// Parent totals are summed again from the sub-rows, as PutCosts does, so the
					// parent's totals match its sub-rows.
					itema.MainRecipeCostAmount = itema.ReceteIcerikInnner.Sum(x => x.MainRecipeCostAmount);
					itema.MainRecipeSaleCostAmount = itema.ReceteIcerikInnner.Sum(x => x.MainRecipeSaleCostAmount);
				}
				else
				{
					// A plain row without a link falls back to the warehouse of its DepartmanAna.
					var costLadingRow = StokhrkDetayList.Where(x => x.UrunId == itema.ReceteIcerik.UrunId && x.VerenDepartmanId == (itema.ReceteBaglanti == null ? itema.DepartmanAna.DepartmanAmbarId : itema.ReceteBaglanti.TuketimDepartmani?.DepartmanAmbarId)).FirstOrDefault();
					if (costLadingRow == null)
					{
						continue;
					}
					// For a plain row, the recipe amount uses the row's total base-unit quantity,
					// and the sale amount uses the sale-scaled quantity.
					itema.MainRecipeLastInvoiceAmount = CostService.MaliyetCarp(costLadingRow.BirimFiyat, itema.ReceteIcerik.VBToplamMiktar);
					itema.MainRecipeSaleLastInvoiceUnitPrice = costLadingRow.BirimFiyat;
					itema.MainRecipeSaleLastInvoiceAmount = CostService.MaliyetCarp(costLadingRow.BirimFiyat, itema.MainRecipeSaleDefaultQuantity);
					itema.LastInvoiceDate = costLadingRow.StokhrkAna.FisTarih;
				}
			}
			return RecipeRowViewList;
		}



		/// <summary>
		/// Previews one recipe's cost under every POS department and every main department flagged
		/// as Departman. It builds one request per target, runs the whole pipeline once at the
		/// current time, and maps each result back by key. Requests leave SaleQuantity at its
		/// default, and a value of 0 becomes 1 in CreateRecipeRowView.
		/// </summary>
		public List<RecipeCostPreview> GetAllPosDepartmentCosts(RecipeView recipeView, bool ShowZeroAmount)
		{
			List<RecipeRequest> RecipeRequestList = new List<RecipeRequest>();


			List<RecipeCostPreview> returnValue = new List<RecipeCostPreview>();
			List<PosDep> PosDepList = Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false);

			List<DepartmanAna> DepartmanAnaList = Interface.Data.ReadRam<DepartmanAna>(x => x.Silinmis == false && x.DepartmanMiAmbarMi == DepartmanAmbarEnum.Departman);

			foreach (var _PosDep in PosDepList)
			{
				RecipeRequest _RecipeRequest = new RecipeRequest();
				_RecipeRequest.PosDep = _PosDep;
				_RecipeRequest.ReceteId = recipeView.Recete.Id;
				// The key is name plus code plus id, and the same expression is rebuilt below to
				// find this target's view.
				_RecipeRequest.POSSaleKey = _PosDep.Adi + _PosDep.Kodu + _PosDep.Id.ToString();
				RecipeRequestList.Add(_RecipeRequest);
			}

			foreach (var DepartmanAna in DepartmanAnaList)
			{
				RecipeRequest _RecipeRequest = new RecipeRequest();
				_RecipeRequest.DepartmanAna = DepartmanAna;
				_RecipeRequest.ReceteId = recipeView.Recete.Id;
				_RecipeRequest.POSSaleKey = DepartmanAna.Adi + DepartmanAna.Kodu + DepartmanAna.Id.ToString();
				RecipeRequestList.Add(_RecipeRequest);
			}


			List<RecipeView> ResultList = CreateModelBase(RecipeRequestList, DateTime.Now);

			foreach (var _PosDep in PosDepList)
			{
				var selectedRecipeView = ResultList.FirstOrDefault(x => x.POSSaleKey == _PosDep.Adi + _PosDep.Kodu + _PosDep.Id.ToString());
				RecipeCostPreview _RecipeCostPreview = new RecipeCostPreview();
				_RecipeCostPreview.PosDep = _PosDep;
				// A target with no view, for example one for which no recipe was loaded, shows 0
				// for both prices.
				_RecipeCostPreview.TotalPrice = selectedRecipeView == null ? 0 : selectedRecipeView.Amount;
				_RecipeCostPreview.LastInvoicePrice = selectedRecipeView == null ? 0 : selectedRecipeView.LastInvoiceAmount;
				_RecipeCostPreview.RecipeCostPreviewType = RecipeCostPreviewType.POS;
				_RecipeCostPreview.DisplayMember = _PosDep.Adi;
				returnValue.Add(_RecipeCostPreview);
			}

			foreach (var DepartmanAna in DepartmanAnaList)
			{
				var selectedRecipeView = ResultList.FirstOrDefault(x => x.POSSaleKey == DepartmanAna.Adi + DepartmanAna.Kodu + DepartmanAna.Id.ToString());
				RecipeCostPreview RecipeCostPreview = new RecipeCostPreview();
				RecipeCostPreview.DepartmanAna = DepartmanAna;
				RecipeCostPreview.TotalPrice = selectedRecipeView == null ? 0 : selectedRecipeView.Amount;
				RecipeCostPreview.LastInvoicePrice = selectedRecipeView == null ? 0 : selectedRecipeView.LastInvoiceAmount;
				RecipeCostPreview.RecipeCostPreviewType = RecipeCostPreviewType.COST;
				RecipeCostPreview.DisplayMember = DepartmanAna.Adi;
				returnValue.Add(RecipeCostPreview);
			}

			// RecipeCostPreviewType is sorted descending, then entries are sorted by name within
			// each type.
			var finalReturnValue = returnValue.OrderByDescending(x => x.RecipeCostPreviewType).ThenBy(x => x.DisplayMember).ToList();
			if (!ShowZeroAmount)
			{
				// Zero-cost targets are dropped only when the recipe has rows. A recipe with no
				// rows keeps every target, each showing 0.
				if (recipeView.Recete.ReceteIcerikler.Count > 0)
				{
					finalReturnValue = finalReturnValue.Where(x => x.TotalPrice > 0).ToList();
				}
			}



			return finalReturnValue;
		}
		/// <summary>
		/// Fills current costs. CostService.GetCost is called once with all product ids and
		/// consumption-department ids. Results are matched by product and by the department of the
		/// row's link, or 0 when there is none. Unlike PutLastInvoices, departments are used
		/// directly here and not their warehouses.
		/// </summary>
		public List<RecipeRowView> PutCosts(List<RecipeRowView> RecipeRowViewList, DateTime CostDate)
		{
			List<RecipeRowView> allRowViewList = new List<RecipeRowView>();
			allRowViewList.AddRange(RecipeRowViewList.Where(x => x.IsInnerRecipe == false));
			allRowViewList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner));

			List<int> ProductIdList = new List<int>();

			// Same product collection as in PutLastInvoices: plain rows and sub-rows only, each of
			// which must have a UrunId.
			ProductIdList.AddRange(RecipeRowViewList.Where(x => x.IsInnerRecipe == false).Select(x => x.ReceteIcerik.UrunId.Value));
			ProductIdList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner).Select(x => x.ReceteIcerik.UrunId.Value));
			ProductIdList = ProductIdList.GroupBy(x => x)
			.Select(x => x.Key)
			.ToList();

			List<int?> DepartmentIdList = new List<int?>();
			DepartmentIdList.AddRange(RecipeRowViewList.Select(x => x.ReceteBaglanti == null ? 0 : x.ReceteBaglanti.TuketimDepartmaniId));
			DepartmentIdList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner).Select(x => x.ReceteBaglanti == null ? 0 : x.ReceteBaglanti.TuketimDepartmaniId));
			DepartmentIdList = DepartmentIdList.Where(x => x.HasValue)
			.GroupBy(x => x)
			.Select(x => x.Key)
			.ToList();







			// TarihMaliyet in the results is the cost at CostDate used for every row amount below.
			var Costs1 = CostService.GetCost(ProductIdList.Select(x => x).ToList(),
				DepartmentIdList.Select(x => x.Value).ToList(), CostDate).GetData();




			foreach (var itema in RecipeRowViewList)
			{
				if (itema.IsInnerRecipe)
				{
					foreach (var item in itema.ReceteIcerikInnner)
					{
						// Sub-rows use the parent's link department, matching how
						// CreateRecipeRowView assigns the parent's link to them.
						var kalanHes = Costs1.FirstOrDefault(x => x.UrunId == item.ReceteIcerik.UrunId && x.DepartmanId == (itema.ReceteBaglanti == null ? 0 : itema.ReceteBaglanti.TuketimDepartmaniId));
						if (kalanHes == null)
						{
							continue;
						}
						// For example, TarihMaliyet 10 with sub-row VBMiktarKisi 0.5 and parent
						// VBToplamMiktar 2 gives a recipe cost amount from 10 and 1.0 via
						// MaliyetCarp.
						item.UnitPrice = kalanHes.TarihMaliyet;
						item.MainRecipeCostAmount = CostService.MaliyetCarp(kalanHes.TarihMaliyet, item.ReceteIcerik.VBMiktarKisi * itema.ReceteIcerik.VBToplamMiktar);
						item.MainRecipeSaleCostAmount = CostService.MaliyetCarp(kalanHes.TarihMaliyet, item.MainRecipeSaleDefaultQuantity);
					}
					// Parent totals are the sums of its sub-rows; sub-rows without a cost
					// contribute whatever values they already had.
					itema.MainRecipeCostAmount = itema.ReceteIcerikInnner.Sum(x => x.MainRecipeCostAmount);
					itema.MainRecipeSaleCostAmount = itema.ReceteIcerikInnner.Sum(x => x.MainRecipeSaleCostAmount);
				}
				else
				{
					var kalanHes = Costs1.FirstOrDefault(x => x.UrunId == itema.ReceteIcerik.UrunId && x.DepartmanId == (itema.ReceteBaglanti == null ? 0 : itema.ReceteBaglanti.TuketimDepartmaniId));
					if (kalanHes == null)
					{
						continue;
					}
					itema.UnitPrice = kalanHes.TarihMaliyet;
					// Recipe cost for a plain row uses the total base-unit quantity, while
					// the sale cost uses the quantity scaled by the number of sold portions.
					itema.MainRecipeCostAmount = CostService.MaliyetCarp(kalanHes.TarihMaliyet, itema.ReceteIcerik.VBToplamMiktar);
					itema.MainRecipeSaleCostAmount = CostService.MaliyetCarp(kalanHes.TarihMaliyet, itema.MainRecipeSaleDefaultQuantity);
				}
			}
			return RecipeRowViewList;
		}

		/// <summary>
		/// Checks a row before it is added and returns at the first failure with a single message.
		/// The product and the unit are required. For a row not yet saved (Id 0), the database
		/// count of non-deleted rows of the same recipe with the same product must be zero. The
		/// row's Recete must be set, as InitNewRow does.
		/// </summary>
		public ServiceOperationResult<ReceteIcerik> ValidateNewRecipeRow(ReceteIcerik receteIcerik)
		{
			if (receteIcerik.UrunId == null)
			{
				return new ServiceOperationResult<ReceteIcerik>(false, false, receteIcerik,
					new List<string> { "Ürün Boş Geçilemez" }
					);
			}
			if (receteIcerik.UrunBirimId == null)
			{
				return new ServiceOperationResult<ReceteIcerik>(false, false, receteIcerik,
					new List<string> { "Ürün Birimi Boş Geçilemez" }
					);
			}
			if (receteIcerik.Id == 0)
			{
				// DbSet.Count runs in the database, so rows staged but not yet saved are not
				// counted.
				var sameProductCount = (_renvivelDBContext as DbContext).Set<ReceteIcerik>()
					.Count(x => x.UrunId == receteIcerik.UrunId && x.ReceteId == receteIcerik.Recete.Id && x.Silinmis == false);
				if (sameProductCount > 0)
				{
					return new ServiceOperationResult<ReceteIcerik>(false, false, receteIcerik,
						new List<string> { "Reçeteye Kayıtlı Ürün Tekrar Eklenemez. Başka Ürün Seçiniz" }
						);
				}
			}
			return new ServiceOperationResult<ReceteIcerik>(true, false, receteIcerik);
		}

		/// <summary>
		/// Checks a whole recipe and stops at the first failure. KisiSayisi must not be 0 because
		/// ReceteIcerik_PropertyChanged divides by it. The code must be unused, which is checked
		/// only for new recipes, and every row needs a unit.
		/// </summary>
		public ServiceOperationResult<Recete> ValidationRecipe(Recete recete)
		{
			if (recete.KisiSayisi == 0)
			{
				return new ServiceOperationResult<Recete>(false, false, recete,
					new List<string> { "Kişi Sayısı 0 Olamaz" }
					);
			}
			// The count covers every stored recipe, deleted ones included.
			var ayniKodluReceteSayisi = dbSet.Count(x => x.Kodu == recete.Kodu);
			if (ayniKodluReceteSayisi > 0 && recete.Id == 0)
			{
				return new ServiceOperationResult<Recete>(false, false, null,
					new List<string>{
					"Reçete Kodu Sistemde Kayıtlıdır. Lütfen Başka Reçete Kodu Giriniz."
				});
			}
			foreach (var item in recete.ReceteIcerikler)
			{
				if (item.UrunBirimId == null)
				{
					return new ServiceOperationResult<Recete>(false, false, null,
					new List<string>{
					"Lütfen Birim Kodu Seçiniz."
				});
				}
			}
			return new ServiceOperationResult<Recete>(true, false, new object());
		}

		/// <summary>
		/// When the movement type is Urun, it creates a product for the recipe and attaches it
		/// without saving. The product gets the recipe's name, a seconds-since-1970 code, the first
		/// non-deleted Envanter and one main unit with multiplier 1, using the unit whose code is
		/// "AD". CommitNewRecipe later stages it.
		/// </summary>
		public ServiceOperationResult<RecipeView> PrepareNewRecipeView(
				RecipeView recipeView, ReceteHareketTipi ReceteHareketTipi)
		{
			if (ReceteHareketTipi == ReceteHareketTipi.Urun)
			{
				Urun urun = new Urun();
				urun.Adi = recipeView.Recete.Adi;
				urun.Kodu = ((int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds).ToString();
				urun.ReceteHareketTipi = ReceteHareketTipi.Urun;
				urun.EnvanterId = Interface.Data.ReadRam<Envanter>(x => x.Silinmis == false).FirstOrDefault().Id;
				int UrunBirimId = Interface.Data.ReadRam<Birim>(x => x.Kodu == "AD").FirstOrDefault().Id;

				urun.UrunBirimler.Add(new UrunBirim { UrunDetayBirimTuru = BirimTuru.Ana, Carpan = 1, BirimId = UrunBirimId, SirketId = 1 });


				urun.SirketId = 1;
				recipeView.Recete.Urun = urun;
			}
			return new ServiceOperationResult<RecipeView>(true, false, recipeView);
		}

		/// <summary>
		/// Prepares a blank row for the given recipe. When a cost preview is given, it also
		/// attaches a link to the preview's department. It then subscribes the quantity handler.
		/// </summary>
		public ServiceOperationResult<RecipeRowView> InitNewRow(
			RecipeRowView NewRow, RecipeView _RecipeView, RecipeCostPreview recipeCostPreview)
		{
			NewRow.ReceteIcerik = new ReceteIcerik();
			if (recipeCostPreview != null)
			{
				// The row is new, so the link's ReceteIcerikId is copied as 0.
				NewRow.ReceteBaglanti = CreateReceteBaglantiFromRecipeCostPreview(NewRow.ReceteIcerik, recipeCostPreview);
			}

			// ValidateNewRecipeRow and the quantity handler both read the recipe through this
			// navigation.
			NewRow.ReceteIcerik.Recete = _RecipeView.Recete;
			NewRow.ReceteIcerik.ReceteId = _RecipeView.Recete.Id;


			var NewRowSiraNo = 0;
			if (_RecipeView.Recete.ReceteIcerikler.Where(x => !x.Silinmis).Count() > 0)
			{
				NewRowSiraNo = _RecipeView.Recete.ReceteIcerikler.Max(x => x.SiraNo);
			}

			NewRowSiraNo++;
			NewRow.ReceteIcerik.PropertyChanged += ReceteIcerik_PropertyChanged;
			return new ServiceOperationResult<RecipeRowView>(false, false, NewRow);
		}

		/// <summary>
		/// A POS preview links to the department named by its POS department's DepartmanAnaId. A
		/// COST preview links to its own DepartmanAna.
		/// </summary>
		public ReceteBaglanti CreateReceteBaglantiFromRecipeCostPreview(ReceteIcerik receteIcerik, RecipeCostPreview recipeCostPreview)
		{
			ReceteBaglanti _ReceteBaglanti = new ReceteBaglanti();
			if (recipeCostPreview.RecipeCostPreviewType == RecipeCostPreviewType.POS)
			{
				_ReceteBaglanti.TuketimDepartmani = Interface.Data.ReadRam<DepartmanAna>(recipeCostPreview.PosDep.DepartmanAnaId);
			}
			else if (recipeCostPreview.RecipeCostPreviewType == RecipeCostPreviewType.COST)
			{
				_ReceteBaglanti.TuketimDepartmani = Interface.Data.ReadRam<DepartmanAna>(recipeCostPreview.DepartmanAna.Id);
			}
			_ReceteBaglanti.ReceteIcerikId = receteIcerik.Id;
			_ReceteBaglanti.TuketimDepartmaniId = _ReceteBaglanti.TuketimDepartmani.Id;

			return _ReceteBaglanti;
		}

		/// <summary>
		/// Marks the recipe, and its product when there is one, as Added in the shared context, so
		/// that they are inserted on the next save; this method saves nothing.
		/// </summary>
		public ServiceOperationResult<RecipeView> CommitNewRecipe(RecipeView recipeView)
		{
			(_renvivelDBContext as DbContext).Entry(recipeView.Recete).State = System.Data.Entity.EntityState.Added;
			if (recipeView.Recete.Urun != null)
			{
				(_renvivelDBContext as DbContext).Entry(recipeView.Recete.Urun).State = System.Data.Entity.EntityState.Added;
			}
			return new ServiceOperationResult<RecipeView>(true, false, recipeView);
		}
		/// <summary>
		/// Detaches every Added, Modified or Deleted entry, discarding all pending changes in the
		/// shared context. Unchanged entities stay tracked.
		/// </summary>
		public void Rollback()
		{
			var changedEntries = GetContext.ChangeTracker.Entries()
				.Where(e => e.State == EntityState.Modified || e.State == EntityState.Deleted || e.State == EntityState.Added)
				.ToList();

			foreach (var entry in changedEntries)
				entry.State = EntityState.Detached;
		}
		/// <summary>
		/// Rollback runs first, so any other pending change in the context is discarded before only
		/// this row is staged as Added. This includes a recipe staged by CommitNewRecipe.
		/// </summary>
		public ServiceOperationResult<RecipeRowView> CommitNewRecipeRow(RecipeRowView recipeRowView)
		{
			Rollback();
			(_renvivelDBContext as DbContext).Entry(recipeRowView.ReceteIcerik).State = System.Data.Entity.EntityState.Added;
			return new ServiceOperationResult<RecipeRowView>(true, false, recipeRowView);
		}

		/// <summary>
		/// Flattens rows for display or totals: plain rows plus every sub-row. The parent row of an
		/// inner recipe is left out, and a null list gives an empty one.
		/// </summary>
		public static List<RecipeRowView> JoinAllRecipeRows(List<RecipeRowView> RecipeRowViewList)
		{
			if (RecipeRowViewList == null) return new List<RecipeRowView>();
			List<RecipeRowView> allRowViewList = new List<RecipeRowView>();
			allRowViewList.AddRange(RecipeRowViewList.Where(x => x.IsInnerRecipe == false));
			allRowViewList.AddRange(RecipeRowViewList.SelectMany(x => x.ReceteIcerikInnner));
			return allRowViewList;
		}

		/// <summary>
		/// Keeps a row's derived quantities in step with its inputs. When ToplamMiktar changes, the
		/// base-unit total and the per-person quantities are recomputed. When UrunId changes, the
		/// unit is cleared.
		/// </summary>
		public void ReceteIcerik_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			var receteIcerik = sender as ReceteIcerik;
			if (e.PropertyName == nameof(ReceteIcerik.ToplamMiktar))
			{
				if (receteIcerik.UrunId != null)
				{
					// The loaded unit is used only to check that it exists; the conversion below
					// works from the ids.
					var urunBirim = Interface.Data.ReadRam<UrunBirim>(receteIcerik.UrunBirimId);
					if (urunBirim != null)
					{


						// Converts the total into the product's base unit through
						// UrunBirimService.QuantityTransform.
						receteIcerik.VBToplamMiktar = UrunBirimService.QuantityTransform(receteIcerik.ToplamMiktar, receteIcerik.UrunId.Value, receteIcerik.UrunBirimId.Value);


						// Needs the row's Recete set with a non-zero KisiSayisi. For example,
						// ToplamMiktar 2 with KisiSayisi 4 gives MiktarKisi 0.5.
						receteIcerik.MiktarKisi = receteIcerik.ToplamMiktar / (decimal)receteIcerik.Recete.KisiSayisi;
						receteIcerik.VBMiktarKisi = receteIcerik.VBToplamMiktar / (decimal)receteIcerik.Recete.KisiSayisi;
					}
				}
			}
			if (e.PropertyName == nameof(ReceteIcerik.UrunId))
			{
				// A unit belongs to a product, so a change of product clears the chosen unit.
				receteIcerik.UrunBirimId = null;
			}
		}

		/// <summary>
		/// Builds recipe-consumption views for one day's POS sales. It loads that date's paid,
		/// non-cancelled order lines and picks each line's sale-code recipe for its POS department.
		/// It then runs one request per line through CreateModelBase at PosDate. Lines that already
		/// have a stock movement get their rows rebuilt from that movement's details instead.
		/// </summary>
		public Interface.ServiceOperationResult<List<PosSipDetayToRecipeSaleView>> PreparePosSipDetayToRecipeSaleView(DateTime PosDate)
		{
			List<PosSipDetay> _PosSipDetayList = GetContext.Set<PosSipDetay>()
			.IncludeOptimized(x => x.PosSipAna)
			.IncludeOptimized(x => x.PosSipAna.PosMasa)
			.IncludeOptimized(x => x.PosSipAna.PosMasa.PosDep)
			.IncludeOptimized(x => x.PosSipAna.PosSipDetaylar)
			.IncludeOptimized(x => x.PosSipAna.PosSipDetaylar.Select(y => y.PosSatKod))
			.IncludeOptimized(x => x.PosSipAna.PosSipDetaylar.Select(y => y.PosSatKod.PosSatKodReceteler))
			.IncludeOptimized(x => x.PosSipAna.PosSipDetaylar.Select(y => y.PosSatKod.PosSatKodReceteler.Select(z => z.Recete)))
			.IncludeOptimized(x => x.StokhrkAna)

			.Where(x =>
			x.PosSipAna.Tarih == PosDate.Date
			&& x.PosSipAna.PosSipAnaMasaDurum == PosSipAnaMasaDurumEnum.OdemeAlindi
			&& x.PosSipDetayTip !=PosSipDetayTip.Iptal
			).ToList();

			foreach (var item in _PosSipDetayList)
			{
				// Only the sale-code recipe for the order's own POS department is used; when none
				// exists, the row is left out.
				item.PosSatKodRecete = item.PosSatKod.PosSatKodReceteler.FirstOrDefault(x=>x.PosDepId==item.PosSipAna.PosMasa.PosDepId && x.Silinmis==false);
			}
			// Lines with no matching sale-code recipe produce neither a request nor a view.
			_PosSipDetayList = _PosSipDetayList.Where(x => x.PosSatKodRecete != null).ToList();
			var receteIdList = _PosSipDetayList.Select(x => x.PosSatKodRecete.ReceteId).ToList();
			var ReceteBaglantiAnaList = GetContext.Set<ReceteBaglantiAna>()
				.Include(x => x.ReceteBaglantilar).Where(x => receteIdList.Contains(x.ReceteId)).ToList();

			List<RecipeRequest> _RecipeRequestList = new List<RecipeRequest>();
			foreach (var item in _PosSipDetayList)
			{
				RecipeRequest _RecipeRequest = new RecipeRequest();
				_RecipeRequest.PosDep = item.PosSipAna.PosMasa.PosDep;
				_RecipeRequest.ReceteId = item.PosSatKodRecete.ReceteId;
				// Each order line is its own request, keyed by its id, with the ordered amount as
				// sale quantity, so identical sales are not merged.
				_RecipeRequest.SaleQuantity = (decimal)item.Miktar;
				_RecipeRequest.POSSaleKey = item.Id.ToString();
				_RecipeRequestList.Add(_RecipeRequest);
			}
			List<RecipeView> _RecipeViewModelList = new List<RecipeView>();
			List<PosSipDetayToRecipeSaleView> ResultList = new List<PosSipDetayToRecipeSaleView>();


			// Stock movements already posted for these lines, loaded with their details and
			// excluding deleted ones.
			var posDetayStokIdList = _PosSipDetayList.Select(x => x.StokhrkAnaId);
			List<StokhrkAna> StokhrkAnaList = (_renvivelDBContext as DbContext).Set<StokhrkAna>()
				.Include(x => x.StokhrkDetaylar)
				.Where(x => posDetayStokIdList.Contains(x.Id) && x.Silinmis == false).ToList();



			_RecipeViewModelList = CreateModelBase(_RecipeRequestList, PosDate);
			foreach (var item in _PosSipDetayList)
			{
				PosSipDetayToRecipeSaleView _PosSipDetayToRecipeSaleView = new PosSipDetayToRecipeSaleView();
				_PosSipDetayToRecipeSaleView.PosSipDetay = item;

				_PosSipDetayToRecipeSaleView.RecipeView = _RecipeViewModelList.FirstOrDefault(x => x.Recete.Id == item.PosSatKodRecete.ReceteId && x.POSSaleKey == item.Id.ToString());
				_PosSipDetayToRecipeSaleView.OperationResult = new OperationResult();
				// Lines whose recipe is deleted are left out of the result.
				if (_PosSipDetayToRecipeSaleView.RecipeView.Recete.Silinmis)
				{
					continue;
				}
				if (item.StokhrkAnaId != null)
				{
					// Once a movement exists, the computed rows are replaced by what was actually
					// posted. A line whose movement is not found among the non-deleted ones is
					// left out.
					_PosSipDetayToRecipeSaleView.RecipeView.RecipeRowViewList.Clear();
					var StokhrkAna = StokhrkAnaList.FirstOrDefault(x => x.Id == item.StokhrkAnaId);
					if (StokhrkAna == null) continue;
					foreach (var stokhrkAnaDetail in StokhrkAna.StokhrkDetaylar.Where(x => !x.Silinmis))
					{
						RecipeRowView tempRowView_4_Data = new RecipeRowView();
						// Quantities, amount, product, unit and consumption department are copied
						// from the posted detail and not from the recipe.
						tempRowView_4_Data.MainRecipeSaleDefaultQuantity = stokhrkAnaDetail.Miktar;
						tempRowView_4_Data.MainRecipeSaleCostUnitQuantity = stokhrkAnaDetail.BirimTuruMiktar;
						tempRowView_4_Data.MainRecipeSaleCostAmount = stokhrkAnaDetail.IskontoluMatrah;
						tempRowView_4_Data.ReceteIcerik = new ReceteIcerik();
						tempRowView_4_Data.ReceteBaglanti = new ReceteBaglanti();
						tempRowView_4_Data.ReceteBaglanti.TuketimDepartmaniId = stokhrkAnaDetail.VerenDepartmanId;
						tempRowView_4_Data.ReceteIcerik.UrunId = stokhrkAnaDetail.UrunId;
						tempRowView_4_Data.ReceteIcerik.UrunBirim = stokhrkAnaDetail.UrunBirim;
						_PosSipDetayToRecipeSaleView.RecipeView.RecipeRowViewList.Add(tempRowView_4_Data);
					}
				}

				else
				{
					// Lines without a movement keep the computed view and are marked as selected.
					_PosSipDetayToRecipeSaleView.RecipeView = _RecipeViewModelList.FirstOrDefault(x => x.Recete.Id == item.PosSatKodRecete.ReceteId && x.POSSaleKey == item.Id.ToString());
					if (item.StokhrkAnaId != null)
					{
						_PosSipDetayToRecipeSaleView.Selection = false;
					}
					else
					{
						_PosSipDetayToRecipeSaleView.Selection = true;
					}
				}
				ResultList.Add(_PosSipDetayToRecipeSaleView);
			}
			return new ServiceOperationResult<List<PosSipDetayToRecipeSaleView>>(true, false, ResultList);
		}

		/// <summary>
		/// Soft-deletes a row and sets its SiraNo to the current seconds since 1970 plus its id.
		/// For example, a row with Id 12 deleted at second 1,000,000 gets 1,000,012.
		/// </summary>
		public Interface.ServiceOperationResult<ReceteIcerik> DeleteRecipeRowOperation(ReceteIcerik ReceteIcerik)
		{
			var Now = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
			ReceteIcerik.Silinmis = true;
			ReceteIcerik.SiraNo = (Now + ReceteIcerik.Id);
			return new ServiceOperationResult<ReceteIcerik>(true, false, ReceteIcerik);
		}
	}


}
