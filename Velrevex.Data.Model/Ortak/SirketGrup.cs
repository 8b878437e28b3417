/*
 * Entity for a named group of companies that holds its members through SirketGrupSirket links. It
 * names FrmSirketGrupTanim as its default editor and adds that form to the base editor options.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class SirketGrup : BaseModel, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek
    {
        public string Adi { get; set; }
        public virtual ICollection<SirketGrupSirket> SirketGrupSirketler { get; set; }
        public SirketGrup()
        {
            SirketGrupSirketler = new List<SirketGrupSirket>();
        }

        public override bool GetRamde()
        {
            return true;
        }

        public override string DefEditor()
        {
            return "FrmSirketGrupTanim";
        }

        /// <summary>
        /// Adds FrmSirketGrupTanim to the editor names returned by the base class, matching
        /// DefEditor.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var x = base.IEditGetSecenekler();
            x.Add("FrmSirketGrupTanim");
            return x;
        }

    }
}
