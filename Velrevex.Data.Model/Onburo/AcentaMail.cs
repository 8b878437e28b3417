/*
 * Links an Acenta to a MailIslem and stores an AliciTip value for that pair. Each setter compares
 * the new value with the stored one and calls OnPropertyChanged with the property name only when
 * they differ, so assigning the same value twice notifies nothing. AcentaId and MailIslemId are
 * positions 1 and 2 of the unique index SirketKod.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    public class AcentaMail : BaseModel
    {
        int? _AcentaId;
        int? _MailIslemId;
        AliciTip _AliciTipi;

        /// <summary>
        /// Both ids are nullable, so a row may hold null in either indexed column.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 1)]
        public int? AcentaId
        {
            get { return _AcentaId; }
            set
            {
                if (_AcentaId != value)
                {
                    _AcentaId = value;
                    OnPropertyChanged("AcentaId");
                }
            }
        }
        public virtual Acenta Acenta { get; set; }


        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int? MailIslemId
        {
            get { return _MailIslemId; }
            set
            {
                if (_MailIslemId != value)
                {
                    _MailIslemId = value;
                    OnPropertyChanged("MailIslemId");
                }
            }
        }
        public virtual MailIslem MailIslem { get; set; }

        public AliciTip AliciTipi
        {
            get { return _AliciTipi; }
            set
            {
                if (_AliciTipi != value)
                {
                    _AliciTipi = value;
                    OnPropertyChanged("AliciTipi");
                }
            }
        }

        /// <summary>
        /// Returns true for every instance, while AcentaProforma's override returns false.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
