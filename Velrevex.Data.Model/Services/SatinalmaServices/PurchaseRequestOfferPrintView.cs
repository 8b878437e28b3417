/*
 * Groups one SipHrkTeklif and SatKurumsal with inner line entries and mail entries; the inner list
 * starts empty, but SatKurumsalSendMailViewList stays null until a caller sets it.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class PurchaseRequestOfferPrintView
    {
        public List<SatKurumsalSendMailView> SatKurumsalSendMailViewList { get; set; }
        public Velrevex.Data.Model.Stok.SipHrkTeklif SipHrkTeklif { get; set; }
        public List<PurchaseRequestOfferPrintViewInner> PurchaseRequestOfferPrintViewInnerList { get; set; } = new List<PurchaseRequestOfferPrintViewInner>();
        public Velrevex.Data.Model.Stok.SatKurumsal SatKurumsal { get; set; }
    }
}
