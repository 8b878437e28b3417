/*
 * Collects one SipHrkTeklif with its SipHrkOnay, a second SipHrkOnay in OncekiSipHrkOnay, and a
 * SipHrkDetayView line. It also carries three bool flags and two key/text string pairs,
 * MainGroupKey and ReceiptGroupKey, each stored as two separate strings.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SipHrkTeklifOnayView
    {
        public Velrevex.Data.Model.Stok.SipHrkOnay SipHrkOnay { get; set; }
        public Velrevex.Data.Model.Stok.SipHrkTeklif SipHrkTeklif { get; set; }
        public bool FisAvantajliSatici { get; set; }
        public string MainGroupKey { get; set; }
        public string MainGroupKeyText { get; set; }
        public Velrevex.Data.Model.Stok.SipHrkOnay OncekiSipHrkOnay { get; set; }
        public bool SatirAvantajliSatici { get; set; }
        public bool SipHrkOnayDurum { get; set; }
        public Velrevex.Data.Model.SipHrkDetayView SipHrkDetayView { get; set; }
        public string ReceiptGroupKey { get; set; }
        public string ReceiptGroupKeyText { get; set; }
    }
}
