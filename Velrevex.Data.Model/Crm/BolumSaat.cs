/*
 * Defines a time-of-day record, RezervasyonSaati, with change notification. It names FrmSaatTanim
 * as its default editor and adds that editor to the options inherited from the base class.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class BolumSaat : BaseModelTanim, IEkle
    {
        public BolumSaat()
        {
            SirketId = OnburoParams.Sid;
        }
        private TimeSpan _RezervasyonSaati;
        public TimeSpan RezervasyonSaati { get { return _RezervasyonSaati; } set { if (_RezervasyonSaati != value) { _RezervasyonSaati = value; OnPropertyChanged("RezervasyonSaati"); } } }

        public override string DefEditor()
        {
            return "FrmSaatTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            // The base class supplies the list, and this editor name is appended after whatever
            // entries it already holds.
            var secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmSaatTanim");
            return secenekler;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
