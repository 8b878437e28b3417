/*
 * Carries the result of turning a RecipeSaleView into a stock receipt: the source sale, the
 * StokhrkAna header and per-line inner views.
 */
using Velrevex.Data.Model.Stok;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeSaleToConsumeReceiptView
    {
        public RecipeSaleToConsumeReceiptView()
        {
            // Created empty so inner views can be appended directly.
            RecipeSaleToConsumeReceiptInnerView = new List<RecipeSaleToConsumeReceiptInnerView>();
        }
        public RecipeSaleView RecipeSaleView { get; set; }
        public StokhrkAna StokhrkAna { get; set; }
        public List<RecipeSaleToConsumeReceiptInnerView> RecipeSaleToConsumeReceiptInnerView { get; set; }

        /// <summary>
        /// Overall flag and message, separate from each inner view's OperationResult.
        /// </summary>
        public bool OperationResult { get; set; }
        public string OperationResultMessage { get; set; }
    }
}
