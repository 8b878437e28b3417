/*
 * Holds one DayEvent record: a number, a GunTipi and a ZamanOlcegi with an int Deger, a name, mail
 * text and a DateTime Tarih. Each value sits in a backing field, and its setter raises
 * OnPropertyChanged with the property name only when the new value differs from the stored one.
 * The constructor copies OnburoParams.Sid into SirketId, so each new instance takes whatever that
 * value holds when it is created. The overrides return the fixed editor name "FrmDayEvent" from
 * DefEditor and modellisteadi, and true from GetRamde.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class DayEvent : BaseModelData, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEkle, IListeIslem, IEdit, ICokluSecenek, ISil, ITopluIslem, IslemYetkiKontrol
    {
        public DayEvent()
        {
            SirketId = OnburoParams.Sid;
        }
        int? _No;
        /// <summary>
        /// No is nullable and takes position 2 of the unique index named SirketKod, so two rows
        /// with equal values in that index's other columns must differ in No.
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
        GunTipi _GunTipi;
        public GunTipi GunTipi
        {
            get { return _GunTipi; }
            set
            {
                if (_GunTipi != value)
                {
                    _GunTipi = value;
                    OnPropertyChanged("GunTipi");
                }
            }

        }
        ZamanOlcegi _ZamanOlcegi;
        public ZamanOlcegi ZamanOlcegi
        {
            get { return _ZamanOlcegi; }

            set
            {
                if (_ZamanOlcegi != value)
                {
                    _ZamanOlcegi = value;
                    OnPropertyChanged("ZamanOlcegi");
                }
            }
        }

        int _Deger;
        public int Deger
        {
            get { return _Deger; }
            set
            {
                if (_Deger != value)
                {
                    _Deger = value;
                    OnPropertyChanged("Deger");
                }
            }
        }

        string _OnemliGunAdi;
        public string OnemliGunAdi
        {
            get { return _OnemliGunAdi; }
            set
            {
                if (_OnemliGunAdi != value)
                {
                    _OnemliGunAdi = value;
                    OnPropertyChanged("OnemliGunAdi");
                }
            }
        }
        string _MailIcerik;
        public string MailIcerik
        {
            get { return _MailIcerik; }
            set
            {
                if (_MailIcerik != value)
                {
                    _MailIcerik = value;
                    OnPropertyChanged("MailIcerik");
                }
            }
        }

        DateTime _Tarih;
        public DateTime Tarih
        {
            get { return _Tarih; }
            set
            {
                // DateTime equality compares only ticks, so assigning the same instant with a
                // different Kind raises no notification and keeps the old Kind.
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }

        public override string DefEditor()
        {
            return "FrmDayEvent";
        }
        /// <summary>
        /// Starts from the base list and appends "FrmDayEvent", so the result holds whatever the
        /// base supplies plus this editor; if the base already lists it, the name appears twice.
        /// </summary>
        public override List<String> IEditGetSecenekler()
        {
            List<string> secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmDayEvent");
            return secenekler;
        }

        public override string modellisteadi()
        {
            return "FrmDayEvent";
        }

        /// <summary>
        /// Returns true for every DayEvent, whatever its field values.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
