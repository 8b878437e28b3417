/*
 * Defines a named importance type with a colour code. Each instance starts with an empty
 * CrmYorumSira collection and the current SirketId. It names FrmCrmBilOnemTuru as its editor and
 * as an extra option, and returns its display name for model lists.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    public class CrmBilOnemTuru : BaseModelTanim, IEkle
    {
        public CrmBilOnemTuru()
        {
            // Starting with an empty list means code can add or enumerate items without a null
            // check.
            CrmYorumSiralar = new List<CrmYorumSira>();
            SirketId = OnburoParams.Sid;
        }
        public virtual ICollection<CrmYorumSira> CrmYorumSiralar { get; set; }

        private string _RenkKodu;
        /// <summary>
        /// The setter raises OnPropertyChanged only when the new string differs from the stored
        /// one.
        /// </summary>
        public string RenkKodu { get { return _RenkKodu; } set { if (_RenkKodu != value) { _RenkKodu = value; OnPropertyChanged("RenkKodu"); } } }

        public override bool GetRamde()
        {
            return true;
        }
        public override string modellisteadi()
        {
            return "Bildirim Önem Türü";
        }
        public override string DefEditor()
        {
            return "FrmCrmBilOnemTuru";
        }
        public override List<string> IEditGetSecenekler()
        {
            var secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmCrmBilOnemTuru");
            return secenekler;
        }
    }
}
