/*
 * Maps an entity to crm.alacartedepbaglanti that ties a RestoranBolumMasaTanim and a Depkod to a
 * currency, a CrmAlRezFolyoUcretTipi and five amounts (RestaurantTutar, PaxTutar, ChiTutar,
 * FreTutar, BebTutar). The constructor takes the company from OnburoParams.Sid. Each scalar setter
 * stores a value and raises OnPropertyChanged only when the value actually differs, so listeners
 * are not told about assignments that change nothing. The overrides give the list caption and the
 * editor form name, add that form to the editor choices, and answer GetRamde with true.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    [Table("alacartedepbaglanti", Schema = "crm")]
    public class AlacarteDepBaglanti : BaseModelTanim
    {

        /// <summary>
        /// SirketId is read from the static OnburoParams.Sid when the object is built, so it
        /// reflects whatever that value holds at that moment.
        /// </summary>
        public AlacarteDepBaglanti()
        {                    
            SirketId = OnburoParams.Sid;
        }

       
        /// <summary>
        /// Every scalar property follows the same pattern: compare, store, then notify with the
        /// property name as a string literal, so renaming a property means changing its literal
        /// too.
        /// </summary>
        int _RestoranBolumMasaTanimId;
        public int RestoranBolumMasaTanimId { get { return _RestoranBolumMasaTanimId; }
            set
            {
                if (_RestoranBolumMasaTanimId != value)
                {
                    _RestoranBolumMasaTanimId = value;
                    OnPropertyChanged("RestoranBolumMasaTanimId");
                }
            } 
        }
        /// <summary>
        /// This is the navigation counterpart of RestoranBolumMasaTanimId; it is a plain
        /// auto-property and raises no change notification.
        /// </summary>
        public RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }

        int _DepkodId;
        public int DepkodId { get { return _DepkodId; }
            set
            {
                if (_DepkodId != value)
                {
                    _DepkodId = value;
                    OnPropertyChanged("DepkodId");
                }
            } 
        }
        public Onburo.Depkod Depkod { get; set; }


        /// <summary>
        /// The amounts are double, and the setter compares them with exact equality, so assigning
        /// the value already stored raises nothing.
        /// </summary>
        double _RestaurantTutar;
        public double RestaurantTutar { get { return _RestaurantTutar; }
            set
            {
                if (_RestaurantTutar != value)
                {
                    _RestaurantTutar = value;
                    OnPropertyChanged("RestaurantTutar");
                }
            } 
        }

        double _PaxTutar;
        public double PaxTutar { get { return _PaxTutar; }
            set
            {
                if (_PaxTutar != value)
                {
                    _PaxTutar = value;
                    OnPropertyChanged("PaxTutar");
                }
            } 
        }

        double _ChiTutar;
        public double ChiTutar { get { return _ChiTutar; }
            set
            {
                if (_ChiTutar != value)
                {
                    _ChiTutar = value;
                    OnPropertyChanged("ChiTutar");
                }
            } 
        }

        double _FreTutar;
        public double FreTutar { get { return _FreTutar; }
            set
            {
                if (_FreTutar != value)
                {
                    _FreTutar = value;
                    OnPropertyChanged("FreTutar");
                }
            } 
        }

        double _BebTutar;
        public double BebTutar { get { return _BebTutar; }
            set
            {
                if (_BebTutar != value)
                {
                    _BebTutar = value;
                    OnPropertyChanged("BebTutar");
                }
            } 
        }

        int _DovizId;
        public int DovizId { get { return _DovizId; }
            set
            {
                if (_DovizId != value)
                {
                    _DovizId = value;
                    OnPropertyChanged("DovizId");
                }
            } 
        }
        public Ortak.Doviz Doviz { get; set; }

        /// <summary>
        /// Changes to the folio charge type notify like the scalar fields: an assignment is
        /// reported only when it differs from the stored value.
        /// </summary>
        CrmAlRezFolyoUcretTipi _CrmAlRezFolyoUcretTipi;
        public CrmAlRezFolyoUcretTipi CrmAlRezFolyoUcretTipi { get { return _CrmAlRezFolyoUcretTipi; }
            set
            {
                if (_CrmAlRezFolyoUcretTipi != value)
                {
                    _CrmAlRezFolyoUcretTipi = value;
                    OnPropertyChanged("CrmAlRezFolyoUcretTipi");
                }
            } 
        }

        public override string modellisteadi()
        {
            return "Alacarte Departman Bağlantı";
        }
        public override string DefEditor()
        {
            return "FrmAlacarteDepBaglanti";
        }
        /// <summary>
        /// The base list is extended, not replaced, so the base editor choices stay available and
        /// FrmAlacarteDepBaglanti is added after them.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();
            liste.Add("FrmAlacarteDepBaglanti");
            return liste;
        }

        /// <summary>
        /// This returns true for every instance; what the flag controls is decided by its callers.
        /// </summary>
        public override Boolean GetRamde()
        {
            return true;
        }

    }
}
