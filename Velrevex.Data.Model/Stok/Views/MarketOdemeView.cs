/*
 * Groups a currency, two amounts and a payment type with the related MarketOdemeTip,
 * MarketOdenmezIkram and MarketOdemeler references, plus the list of item views it covers. It has
 * no base class and raises no notifications; each setter compares before assigning, which behaves
 * the same as a plain assignment. The only derived value is OdemesiAlinanTutar, which totals Tutar
 * over MarketPaymentViewListesi.
 */
using Velrevex.Data.Model.Ortak;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Stok.Views
{
    public class MarketOdemeView
    {
        private int _DovizId;
        private string _DovizAdi;
        private decimal _Tutar;
        private decimal _TlTutar;
        private int _MarketOdemeTipId;
        private int _MarketOdenmezIkramId;
        private int _MarketHrkAnaId;
        private string _MarketOdemeTipAdi;
        /// <summary>
        /// Never initialized here, so it stays null until a caller assigns it.
        /// </summary>
        public List<Stok.Views.MarketPaymenView> MarketPaymentViewListesi { get; set; }
        public MarketOdemeTip MarketOdemeTip { get; set; }
        public MarketOdenmezIkram MarketOdenmezIkram { get; set; }
        public MarketOdemeler MarketOdemeler { get; set; }
        /// <summary>
        /// Recomputed on every read by summing Tutar of each item: items of 10.5 and 4.5 give 15.0,
        /// an empty list gives 0, and a null list makes Enumerable.Sum throw ArgumentNullException.
        /// </summary>
        public decimal OdemesiAlinanTutar => MarketPaymentViewListesi.Sum(x => x.Tutar);
        public int DovizId
        {
            get { return _DovizId; }
            set
            {
                if (_DovizId != value)
                {
                    _DovizId = value;
                }
            }
        }
        public string DovizAdi
        {
            get { return _DovizAdi; }
            set
            {
                if (_DovizAdi != value)
                {
                    _DovizAdi = value;
                }
            }
        }
        /// <summary>
        /// Tutar and TlTutar are independent stored values; nothing here converts one into the
        /// other using DovizId, and neither is compared with OdemesiAlinanTutar.
        /// </summary>
        public decimal Tutar
        {
            get { return _Tutar; }
            set
            {
                if (_Tutar != value)
                {
                    _Tutar = value;
                }
            }
        }
        public decimal TlTutar
        {
            get { return _TlTutar; }
            set
            {
                if (_TlTutar != value)
                {
                    _TlTutar = value;
                }
            }
        }
        public int MarketOdemeTipId
        {
            get { return _MarketOdemeTipId; }
            set
            {
                if (_MarketOdemeTipId != value)
                {
                    _MarketOdemeTipId = value;
                }
            }
        }
        public int MarketOdenmezIkramId
        {
            get { return _MarketOdenmezIkramId; }
            set
            {
                if (_MarketOdenmezIkramId != value)
                {
                    _MarketOdenmezIkramId = value;
                }
            }
        }
        public int MarketHrkAnaId
        {
            get { return _MarketHrkAnaId; }
            set
            {
                if (_MarketHrkAnaId != value)
                {
                    _MarketHrkAnaId = value;
                }
            }
        }
        public string MarketOdemeTipAdi
        {
            get { return _MarketOdemeTipAdi; }
            set
            {
                if (_MarketOdemeTipAdi != value)
                {
                    _MarketOdemeTipAdi = value;
                }
            }
        }
    }
}
