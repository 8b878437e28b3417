/*
 * Combines a card number with reservation, folio, room and PosOdenmezIkram links, plus guest name,
 * stay dates and agency name. The setters compare before assigning but raise no notification. Each
 * navigation property is independent of its id, so setting Rez leaves RezId unchanged.
 */
using Velrevex.Data.Model.Onburo;
using System;

namespace Velrevex.Data.Model.Pos.Views
{
    public class PosKartView
    {
        private int _RezId;
        private int _FolioId;
        private int _OdaId;
        private int _PosOdenmezIkramId;
        private string _MusteriAdSoyad;
        private DateTime _MusteriCinTar;
        private DateTime _MusteriCoutTar;
        private string _AcentaAdi;
        public string KartNo { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Assigning Rez does not update RezId, and the reverse is also true; both must be set.
        /// </summary>
        public Rez Rez { get; set; }
        public int RezId { get { return this._RezId; } set { if (this._RezId != value) { this._RezId = value; } } }
        public Folio Folio { get; set; }
        public int FolioId { get { return this._FolioId; } set { if (this._FolioId != value) { this._FolioId = value; } } }
        public Oda Oda { get; set; }
        public int OdaId { get { return this._OdaId; } set { if (this._OdaId != value) { this._OdaId = value; } } }
        public PosOdenmezIkram PosOdenmezIkram { get; set; }
        public int PosOdenmezIkramId { get { return this._PosOdenmezIkramId; } set { if (this._PosOdenmezIkramId != value) { this._PosOdenmezIkramId = value; } } }

        /// <summary>
        /// Unlike the model classes, the equality check here only guards the assignment and fires
        /// no event.
        /// </summary>
        public string MusteriAdSoyad { get { return this._MusteriAdSoyad; } set { if (this._MusteriAdSoyad != value) { this._MusteriAdSoyad = value; } } }
        /// <summary>
        /// DateTime is a value type, so an unset stay date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime MusteriCinTar { get { return this._MusteriCinTar; } set { if (this._MusteriCinTar != value) { this._MusteriCinTar = value; } } }
        public DateTime MusteriCoutTar { get { return this._MusteriCoutTar; } set { if (this._MusteriCoutTar != value) { this._MusteriCoutTar = value; } } }
        public string AcentaAdi { get { return this._AcentaAdi; } set { if (this._AcentaAdi != value) { this._AcentaAdi = value; } } }
    }
}
