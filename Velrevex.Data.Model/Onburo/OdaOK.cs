/*
 * Defines a cached entity holding one TipOdaOK value, which the rooms point to through
 * Oda.OdaOkId; a change notification fires only when that value really changes.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "odaOK", Ramde = true)]
    public class OdaOK : BaseModelTanim, IslemYetkiKontrol
    {
        public OdaOK()
        {
            // Starting with an empty list lets callers add rooms without a null check.
            Odalar = new List<Oda>();
        }


        private TipOdaOK _OK;

        public TipOdaOK OK
        {
            get { return _OK; }
            set { if (_OK != value) { _OK = value; OnPropertyChanged("OK"); } }
        }



        public virtual ICollection<Oda> Odalar { get; set; }
        public override bool GetRamde()
        {
            return true;

        }
    }


}
