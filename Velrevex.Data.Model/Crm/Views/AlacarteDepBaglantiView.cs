/*
 * Plain carrier with no base class that gathers pricing inputs for a Rezervasyon on a DepKodId:
 * four counts, a double amount for each, a restaurant amount, a currency id and a fee type.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class AlacarteDepBaglantiView
    {
        public int VPax { get; set; }
        public int VChi { get; set; }
        public int VBeb { get; set; }
        public int VFre { get; set; }
        public CrmAlRezFolyoUcretTipi crmAlacartRezervasyonFolyoUcretTipi { get; set; }
        public int DovizId { get; set; }
        public double VRestaurantTutar { get; set; }
        public double VPaxTutar { get; set; }
        public double VChiTutar { get; set; }
        public double VBebTutar { get; set; }
        public double VFreTutar { get; set; }
        public Velrevex.Data.Model.Crm.Rezervasyon Rezervasyon { get; set; }
        public int DepKodId { get; set; }
        /// <summary>
        /// The nullable totals and ManuelTutar stay null unless a caller fills them, and nothing in
        /// this class ties them to the ManuelTutarIsle or KurHesaplama flags.
        /// </summary>
        public double? ToplamTutarDv { get; set; }
        public bool ManuelTutarIsle { get; set; }
        public bool KurHesaplama { get; set; }
        public int? HrkId { get; set; }
        public double? ToplamTutarYerel { get; set; }
        public double? ManuelTutar { get; set; }
    }
}
