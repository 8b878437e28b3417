/*
 * Pairs one SipHrkDetayView with a SipHrkTeklif, as one entry of the offer print view's inner
 * list.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class PurchaseRequestOfferPrintViewInner
    {
        public Velrevex.Data.Model.SipHrkDetayView SipHrkDetayView { get; set; }
        public Velrevex.Data.Model.Stok.SipHrkTeklif SipHrkTeklif { get; set; }
    }
}
