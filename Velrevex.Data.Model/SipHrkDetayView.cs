/*
 * Wraps one SipHrkDetay row together with an OperationResult, a stage flag and its SipHrkOnay
 * approvals. It can nest, because FindedStageSipHrkDetayViewList and SelectedStage hold further
 * views of this same type. The lists start empty, and SipHrkTeklif returns a new empty list when
 * the row or its offers are null.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model
{
    public class SipHrkDetayView
    {
        public Velrevex.Data.Model.Stok.SipHrkDetay SipHrkDetay { get; set; }
        public OperationResult ViewOperationResult { get; set; }
        public bool IsAnyExistingStage { get; set; }
        public List<SipHrkDetayView> FindedStageSipHrkDetayViewList { get; set; } = new List<SipHrkDetayView>();
        public List<Velrevex.Data.Model.Stok.SipHrkOnay> SipHrkOnaylar { get; set; } = new List<Velrevex.Data.Model.Stok.SipHrkOnay>();
        public SipHrkDetayView SelectedStage { get; set; }
        /// <summary>The offers of the row.</summary>
        public ICollection<Velrevex.Data.Model.Stok.SipHrkTeklif> SipHrkTeklif => SipHrkDetay?.SipHrkTeklifler ?? new List<Velrevex.Data.Model.Stok.SipHrkTeklif>();
    }
}
