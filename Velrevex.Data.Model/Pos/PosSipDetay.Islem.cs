/*
 * Gates and performs edits on one order line in pairs: each Runable decides whether a step is
 * offered, mostly through Acik, and each Run carries it out through the line service reached by
 * Works. The note edit is the exception and sets the field itself. Run methods read their inputs
 * from the parameter bag by name. Where a name is missing, they use the line's own values or
 * refuse.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    /// <summary>
    /// The line operations the edit form runs on the order's operated line
    /// (PosSipAna.OperationPosSipDetay); each runs through the POS line service.
    /// </summary>
    public partial class PosSipDetay
    {
        /// <summary>
        /// True only for a live, uncancelled line whose order, when one is attached, is also open.
        /// </summary>
        bool Acik()
        {
            return !Silinmis && PosSiparisDurumu != PosSiparisDurumu.Iptal && (PosSipAna == null || PosSipAna.Acik());
        }

        Velrevex.Data.Model.Services.POSServices.PosCommonWorks Works()
        {
            // Uses the order's service set when there is an order, otherwise a new PosCommonWorks
            // from its parameterless constructor.
            return PosSipAna?.Works() ?? new Velrevex.Data.Model.Services.POSServices.PosCommonWorks();
        }

        public virtual bool IMiktarArttirRunable(ref IRenvivelParam parametreler)
        {
            // Quantity changes are refused once the line has any payment movement.
            return Acik() && PosOdemeBazHareket.Count == 0;
        }

        public virtual bool IMiktarArttirRun(ref IRenvivelParam parametreler)
        {
            Works().PosSipDetayService.ChangeQuantity(this, Miktar + 1);
            return true;
        }

        public virtual bool IMiktarAzaltRunable(ref IRenvivelParam parametreler)
        {
            // Miktar > 1 keeps a decrease from reaching zero, so at Miktar 1 this step is
            // disabled.
            return Acik() && PosOdemeBazHareket.Count == 0 && Miktar > 1;
        }

        public virtual bool IMiktarAzaltRun(ref IRenvivelParam parametreler)
        {
            Works().PosSipDetayService.ChangeQuantity(this, Miktar - 1);
            return true;
        }

        public virtual bool IUrunSilRunable(ref IRenvivelParam parametreler)
        {
            return Acik();
        }

        public virtual bool IUrunSilRun(ref IRenvivelParam parametreler)
        {
            return Works().PosSipDetayService.IUrunSilRunOperation(this, parametreler).OperationResultStatus;
        }

        public virtual bool IUrunIptalRunable(ref IRenvivelParam parametreler)
        {
            return Acik();
        }

        /// <summary>Cancels "Miktar" (default: all) of the line with the reason "PosIptalSebepId".</summary>
        public virtual bool IUrunIptalRun(ref IRenvivelParam parametreler)
        {
            var sebep = parametreler?.GetParam("PosIptalSebepId");
            var miktar = parametreler?.GetParam("Miktar");
            // A missing reason or quantity falls back to the line's own PosIptalSebepId and its
            // full Miktar. A null bag uses both fallbacks.
            return Works().PosSipDetayService.IUrunIptalRun(PosSipAna, this, sebep == null ? PosIptalSebepId : Convert.ToInt32(sebep),
                miktar == null ? Miktar : Convert.ToDouble(miktar), parametreler).OperationResultStatus;
        }

        public virtual bool ITutarDegisRunable(ref IRenvivelParam parametreler)
        {
            return Acik();
        }

        /// <summary>Sets the line's amount to "Tutar".</summary>
        public virtual bool ITutarDegisRun(ref IRenvivelParam parametreler)
        {
            var tutar = parametreler?.GetParam("Tutar");
            // Without Tutar the service is not called and false is returned.
            if (tutar == null) return false;
            return Works().PosSipDetayService.ITutarDegisRunOperation(PosSipAna, this, Convert.ToDouble(tutar), parametreler).OperationResultStatus;
        }

        public virtual bool ISatirAciklamaRunable(ref IRenvivelParam parametreler)
        {
            return Acik();
        }

        /// <summary>Sets the line's note to "Aciklama"; a changed line goes to the kitchen again.</summary>
        public virtual bool ISatirAciklamaRun(ref IRenvivelParam parametreler)
        {
            // A missing or non-string value sets the note to null, and nothing is saved here.
            Aciklama = parametreler?.GetParam("Aciklama") as string;
            SetAsModified();
            return true;
        }

        public virtual bool IHareketAktarRunable(ref IRenvivelParam parametreler)
        {
            return Acik();
        }
    }
}
