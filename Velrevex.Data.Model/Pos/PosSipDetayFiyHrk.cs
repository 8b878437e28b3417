/*
 * Records one unit-price change on an order detail line: the old and new unit price, the change
 * type and when it happened. Each setter raises OnPropertyChanged only when the value actually
 * differs.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Pos
{
    public class PosSipDetayFiyHrk : BaseModel
    {
        #region Fields
        private int _PosSipDetayId;
        private PosSipDetayFiyTip _PosSipDetayFiyTip;
        private double _EskiBirimFiyat;
        private double _YeniBirimFiyat;
        private DateTime _IslemTarihi;

        #endregion

        public int PosSipDetayId { get => _PosSipDetayId; set { if (_PosSipDetayId != value) { _PosSipDetayId = value; OnPropertyChanged(nameof(PosSipDetayId)); } } }
        public virtual PosSipDetay PosSipDetay { get; set; }
        /// <summary>
        /// The property name differs from its backing field and enum type, and the notification
        /// carries the property name, PosSipDetayTip.
        /// </summary>
        public PosSipDetayFiyTip PosSipDetayTip { get => _PosSipDetayFiyTip; set { if (_PosSipDetayFiyTip != value) { _PosSipDetayFiyTip = value; OnPropertyChanged(nameof(PosSipDetayTip)); } } }
        public double EskiBirimFiyat { get => _EskiBirimFiyat; set { if (_EskiBirimFiyat != value) { _EskiBirimFiyat = value; OnPropertyChanged(nameof(EskiBirimFiyat)); } } }
        public double YeniBirimFiyat { get => _YeniBirimFiyat; set { if (_YeniBirimFiyat != value) { _YeniBirimFiyat = value; OnPropertyChanged(nameof(YeniBirimFiyat)); } } }
        /// <summary>
        /// Assigning the same timestamp again raises no change notification.
        /// </summary>
        public DateTime IslemTarihi { get => _IslemTarihi; set { if (_IslemTarihi != value) { _IslemTarihi = value; OnPropertyChanged(nameof(IslemTarihi)); } } }
    }
}
