/*
 * Groups SipHrkDetayView lines with a SatKurumsal; the mail list starts empty, but
 * SipHrkDetayViewList is null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class PurchaseRequestOrderPrintView
    {
        public List<Velrevex.Data.Model.SipHrkDetayView> SipHrkDetayViewList { get; set; }
        public Velrevex.Data.Model.Stok.SatKurumsal SatKurumsal { get; set; }
        public List<SatKurumsalSendMailView> SatKurumsalSendMailViewList { get; set; } = new List<SatKurumsalSendMailView>();
    }
}
