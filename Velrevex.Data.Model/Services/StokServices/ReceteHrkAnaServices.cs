using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    /// <summary>
    /// Recipe sale / transfer slips (ReceteHrkAna with its ReceteHrkDetay rows).
    /// </summary>
    public class ReceteHrkAnaServices : BaseRenvivelService
    {
        private readonly DbContext _dbContext;

        public ReceteHrkAnaServices(IRenvivelDBContext renvivelDBContext) : base(renvivelDBContext)
        {
            _dbContext = renvivelDBContext as DbContext;
        }

        /// <summary>The slip and its rows, tracked by the context so a delete is saved with it.</summary>
        public RecipeSaleView CreateModel(int id, bool IncludeDeletedRows)
        {
            var view = new RecipeSaleView();
            view.ReceteHrkAna = _dbContext.Set<ReceteHrkAna>().FirstOrDefault(x => x.Id == id && (IncludeDeletedRows || !x.Silindi));
            if (view.ReceteHrkAna == null)
                return view;
            foreach (var detay in _dbContext.Set<ReceteHrkDetay>().Where(x => x.Recetehrkanaid == id && (IncludeDeletedRows || !x.Silindi)).OrderBy(x => x.Sira).ToList())
                view.RecipeSaleRowViewList.Add(new RecipeSaleRowView { ReceteHrkDetay = detay });
            return view;
        }

        /// <summary>A slip can be deleted once: it must exist and not be deleted already.</summary>
        public ServiceOperationResult<RecipeSaleView> RecipeSaleViewDeleteValidation(RecipeSaleView model)
        {
            if (model?.ReceteHrkAna == null)
                return new ServiceOperationResult<RecipeSaleView>(false, model, new List<string> { "Reçete Satış / Transfer Fişi Bulunamadı" });
            if (model.ReceteHrkAna.Silindi)
                return new ServiceOperationResult<RecipeSaleView>(false, model, new List<string> { "Reçete Satış / Transfer Fişi Zaten Silinmiş" });
            return new ServiceOperationResult<RecipeSaleView>(true, model);
        }

        /// <summary>Marks the slip and its rows deleted; the caller saves.</summary>
        public void RecipeSaleViewDeleteOperation(RecipeSaleView model)
        {
            model.ReceteHrkAna.Silindi = true;
            foreach (var row in model.RecipeSaleRowViewList)
                row.ReceteHrkDetay.Silindi = true;
        }
    }
}
