/*
 * Declares plain data holders used around stock operations: a list of StokhrkDetay rows paired
 * with a DbContext for cost updates, a per-row result of a delete check with its message, a
 * recipe-level result, and a receipt delete view. The receipt view ties one StokhrkAna to its
 * per-row results and an overall flag saying whether the receipt can be deleted.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class CostUpdateView
    {
        public List<StokhrkDetay> StokhrkDetayList { get; set; }
        public DbContext DbContext { get; set; }
    }

    public class DeleteRowValidationResultView
    {
        public StokhrkDetay StokhrkDetay { get; set; }
        public int StokhrkDetayId { get; set; }
        public string ProductName { get; set; }
        public bool Result { get; set; }
        public string ResultMessage { get; set; }
    }

    public class DeleteRecipeOperationResultView
    {
        public Boolean ValidationResult { get; set; }
        public string ValidationResultMessages { get; set; }
    }

    public class DeleteReceiptView
    {
        public DeleteReceiptView()
        {
            // Starting with an empty list lets callers add row results at once without a null
            // check.
            DeleteRowValidationResultView = new List<DeleteRowValidationResultView>();
        }
        public StokhrkAna StokhrkAna { get; set; }
        public List<DeleteRowValidationResultView> DeleteRowValidationResultView { get; set; }
        public Boolean ReceiptCanBeDelete { get; set; }
    }
}
