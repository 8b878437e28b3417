/*
 * Defines a mail setting that links a Depkod to a mail type and an optional send time. DepKodId
 * and DepKodMailTipi take positions 2 and 3 of the unique SirketKod index, so the same pair is
 * rejected when the index's other columns also match. Each setter raises a change notification
 * only when the value actually changes, and the notification carries the property's own name.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class DepKodMailIslem : BaseModelData
    {
        int _DepKodId { get; set; }
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int DepKodId
        {
            get
            {
                return _DepKodId;
            }
            set
            {
                if (_DepKodId != value)
                {
                    _DepKodId = value;
                    OnPropertyChanged("DepKodId");
                }
            }
        }
        public virtual Depkod Depkod { get; set; }

        DepKodMailTipi _DepKodMailTipi { get; set; }
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public DepKodMailTipi DepKodMailTipi
        {
            get
            {
                return _DepKodMailTipi;
            }
            set
            {
                if (_DepKodMailTipi != value)
                {
                    _DepKodMailTipi = value;
                    OnPropertyChanged("DepKodMailTipi");
                }
            }
        }

        /// <summary>
        /// Nullable, so a setting may have no send time. Setting null over null raises no
        /// notification.
        /// </summary>
        DepKodMailGonderimZamani? _DepKodMailGonderimZamani { get; set; }
        public DepKodMailGonderimZamani? DepKodMailGonderimZamani
        {
            get
            {
                return _DepKodMailGonderimZamani;
            }
            set
            {
                if (_DepKodMailGonderimZamani != value)
                {
                    _DepKodMailGonderimZamani = value;
                    OnPropertyChanged("DepKodMailGonderimZamani");
                }
            }
        }
        public DepKodMailIslem()
        {

        }
    }
}
