/*
 * Defines one stored document that belongs to a DysAna header through DysAnaId and may be typed
 * through DysDokumanTipId. It holds an index string, a description, a source index and a file
 * extension. The date and the time of day sit in separate DateTime and TimeSpan fields, and the
 * setters store values without change notification.
 */
using Velrevex.Data.Model.Ortak;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class DysDokuman : BaseModel
    {
        int _DysAnaId;
        public int DysAnaId
        {
            get { return _DysAnaId; }
            set { _DysAnaId = value; }
        }
        public virtual DysAna DysAna { get; set; }

        /// <summary>
        /// Nullable foreign key, so a document may have no type.
        /// </summary>
        int? _DysDokumanTipId;
        public int? DysDokumanTipId
        {
            get { return _DysDokumanTipId; }
            set { _DysDokumanTipId = value; }
        }
        public virtual DysDokumanTip DysDokumanTip { get; set; }

        string _DokumanIndex;
        public string DokumanIndex
        {
            get { return _DokumanIndex; }
            set { _DokumanIndex = value; }
        }

        string _DokumanAciklama;
        public string DokumanAciklama
        {
            get { return _DokumanAciklama; }
            set { _DokumanAciklama = value; }
        }

        string _DokumanKaynakIndex;
        public string DokumanKaynakIndex
        {
            get { return _DokumanKaynakIndex; }
            set { _DokumanKaynakIndex = value; }
        }

        string _DokumanUzanti;
        public string DokumanUzanti
        {
            get { return _DokumanUzanti; }
            set { _DokumanUzanti = value; }
        }

        /// <summary>
        /// Date and time of day are held apart. A full moment is DokumanTarih.Date plus
        /// DokumanSaat; for example, a date plus 14:30:00 gives 14:30 on that day.
        /// </summary>
        DateTime _DokumanTarih;
        public DateTime DokumanTarih
        {
            get { return _DokumanTarih; }
            set { _DokumanTarih = value; }
        }

        TimeSpan _DokumanSaat;
        public TimeSpan DokumanSaat
        {
            get { return _DokumanSaat; }
            set { _DokumanSaat = value; }
        }
    }
}
