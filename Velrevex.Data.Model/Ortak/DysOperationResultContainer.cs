/*
 * Collects the result of a batch: a SaveChanges flag, an overall message, and one
 * DysOperationResult per document, each extending OperationResult with the DysDokuman it concerns.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class DysOperationResultContainer
    {
        public DysOperationResultContainer()
        {
            // Starts empty, so results can be added without a null check.
            DysOperationResults = new List<DysOperationResult>();
        }

        public bool SaveChanges { get; set; }
        public string ResultMessage { get; set; }
        public List<DysOperationResult> DysOperationResults { get; set; }
    }

    public class DysOperationResult : Interface.OperationResult
    {
        public DysDokuman DysDokuman { get; set; }
    }

}
