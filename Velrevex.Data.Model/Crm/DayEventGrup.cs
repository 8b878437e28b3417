/*
 * Links a DayEvent to a set of country and mail-template pairs. DayEventGrup carries its own
 * number and the DayEventId key with its DayEvent navigation, and it owns the
 * DayEventGrupAdresUlkeler collection. Each DayEventGrupAdresUlke row points back through
 * DayEventGrupId and names one AdresUlkeId and one MailSablonuId. Both classes use
 * compare-then-notify setters and return true from GetRamde, and the group's editor name is
 * "FrmDayEventEslestirme".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class DayEventGrup : BaseModelData, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        public DayEventGrup()
        {
            // The collection starts empty rather than null, so children can be added to a new
            // group before anything is loaded into it.
            DayEventGrupAdresUlkeler = new List<DayEventGrupAdresUlke>();
            SirketId = OnburoParams.Sid;
        }

        int? _No;
        /// <summary>
        /// Position 2 of the unique SirketKod index; being nullable, No can be left unset on a new
        /// group.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int? No
        {
            get { return _No; }
            set
            {
                if (_No != value)
                {
                    _No = value;
                    OnPropertyChanged("No");
                }
            }
        }
        int _DayEventId;
        public int DayEventId
        {
            get { return _DayEventId; }
            set
            {
                if (_DayEventId != value)
                {
                    _DayEventId = value;
                    OnPropertyChanged("DayEventId");
                }
            }
        }

        /// <summary>
        /// Navigation for DayEventId; it is virtual so that Entity Framework can override it for
        /// lazy loading when proxies are enabled.
        /// </summary>
        public virtual DayEvent DayEvent { get; set; }
        [IgnoreWhenDelete]
        public virtual ICollection<DayEventGrupAdresUlke> DayEventGrupAdresUlkeler { get; set; }

        public override string DefEditor()
        {
            return "FrmDayEventEslestirme";
        }
        public override List<String> IEditGetSecenekler()
        {
            List<string> secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmDayEventEslestirme");
            return secenekler;
        }

        public override string modellisteadi()
        {
            return "FrmDayEventEslestirme";
        }

        public override bool GetRamde()
        {
            return true;
        }
    }

    /// <summary>
    /// Has no constructor, so unlike the group it does not copy OnburoParams.Sid at creation.
    /// </summary>
    public class DayEventGrupAdresUlke : BaseModel, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem
    {
        int _DayEventGrupId;
        /// <summary>
        /// DayEventGrupId, AdresUlkeId and MailSablonuId take positions 3, 4 and 5 of the unique
        /// SirketKod index. When the index's other columns are equal, group 7 may hold country 90
        /// with template 1 and again with template 2, but not with template 1 twice.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int DayEventGrupId
        {
            get { return _DayEventGrupId; }
            set
            {
                if (_DayEventGrupId != value)
                {
                    _DayEventGrupId = value;
                    OnPropertyChanged("DayEventGrupId");
                }
            }
        }
        public virtual DayEventGrup DayEventGrup { get; set; }

        int _AdresUlkeId;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int AdresUlkeId
        {
            get { return _AdresUlkeId; }
            set
            {
                if (_AdresUlkeId != value)
                {
                    _AdresUlkeId = value;
                    OnPropertyChanged("AdresUlkeId");
                }
            }
        }
        public virtual Velrevex.Data.Model.Ortak.AdresUlke AdresUlke { get; set; }

        int _MailSablonuId;
        [Index("SirketKod", IsUnique = true, Order = 5)]
        public int MailSablonuId
        {
            get { return _MailSablonuId; }
            set
            {
                if (_MailSablonuId != value)
                {
                    _MailSablonuId = value;
                    OnPropertyChanged("MailSablonuId");
                }
            }
        }
        public virtual Velrevex.Data.Model.Ortak.MailSablonu MailSablonu { get; set; }


        public override bool GetRamde()
        {
            return true;
        }
    }
}
