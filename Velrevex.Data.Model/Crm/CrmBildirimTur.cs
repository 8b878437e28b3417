/*
 * Defines a notification type identified by BildirimKodu and OtelKodu, which also holds the
 * CrmYorumSira entries linked to it. The constructor starts that collection empty and stamps
 * SirketId from OnburoParams.Sid. The overrides supply its editor form, its display name and the
 * editor option added to the base list.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmBildirimTur : BaseModelTanim
    {
        public CrmBildirimTur()
        {
            CrmYorumSiralar = new List<CrmYorumSira>();
            SirketId = OnburoParams.Sid;
        }

        public virtual ICollection<CrmYorumSira> CrmYorumSiralar { get; set; }

        private string _BildirimKodu;
        /// <summary>
        /// BildirimKodu and OtelKodu occupy positions 3 and 4 of the unique composite index
        /// SirketKod. The same code pair therefore cannot repeat within that index key.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public string BildirimKodu { get { return _BildirimKodu; } set { if (_BildirimKodu != value) { _BildirimKodu = value; OnPropertyChanged("BildirimKodu"); } } }

        private string _OtelKodu;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public string OtelKodu { get { return _OtelKodu; } set { if (_OtelKodu != value) { _OtelKodu = value; OnPropertyChanged("OtelKodu"); } } }

        public override bool GetRamde()
        {
            return true;
        }
        public override string DefEditor()
        {
            return "FrmCrmBildirimTur";
        }
        public override string modellisteadi()
        {
            return "Bildirim Türü";
        }
        public override List<string> IEditGetSecenekler()
        {
            // FrmCrmBildirimTur is appended after the options the base class returns.
            var secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmCrmBildirimTur");
            return secenekler;
        }
    }
}
