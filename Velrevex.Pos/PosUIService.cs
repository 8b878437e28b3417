using System;
using System.Collections.Generic;
using System.Data.Entity;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;

namespace Velrevex.Pos
{
    /// <summary>
    /// Screen-side helpers of the POS operation forms, on the context the form works with.
    /// </summary>
    public class PosUIService
    {
        private readonly IRenvivelDBContext _context;

        public PosUIService(IRenvivelDBContext context)
        {
            _context = context;
        }

        /// <summary>The record actions a POS operation form does not offer on its button bar.</summary>
        public IEnumerable<Type> ExtMethods()
        {
            return new[] { typeof(ISil), typeof(IIslemLog), typeof(ILogGor) };
        }

        /// <summary>Touch-sized button bar.</summary>
        public static void SetDockBtnSize(FuncButon funcButon)
        {
            funcButon.Height = 70;
        }

        /// <summary>Saves the order's pending changes when asked, then prints its receipt.</summary>
        public void SaveAndPrintOperation(PosSipAna posSipAna, bool kaydet)
        {
            if (kaydet) (_context as DbContext).SaveChanges();
            var pcw = new PosCommonWorks(_context as DbContext);
            new PosPrintService(pcw).ReceiptPrint(pcw.PosOperationServices.CreateModel(posSipAna.Id));
        }
    }
}

namespace Velrevex.Pos
{
    /// <summary>
    /// The front-office movements (Hrk) of the payment form, on the form's context.
    /// </summary>
    public class HrkService
    {
        private readonly IRenvivelDBContext _context;

        public HrkService(IRenvivelDBContext context)
        {
            _context = context;
        }
    }
}
