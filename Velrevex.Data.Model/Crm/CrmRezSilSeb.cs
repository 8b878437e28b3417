/*
 * Entity that owns a collection of Rezervasyon records, starting it as an empty list and stamping
 * SirketId from OnburoParams.Sid in its constructor. Its overrides name the FrmRezSilSebTanim
 * editor, add it to the inherited choices, return a fixed display title from modellisteadi and
 * return true from GetRamde.
 */
using System.Collections.Generic;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Extensions;
using ExpressMapper.Extensions;
using System.ComponentModel.DataAnnotations;
using Velrevex.Data.Model.Ortak;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Crm
{
    public class CrmRezSilSeb : BaseModelTanim
    {

        public CrmRezSilSeb()
        {
            Rezervasyonlar = new List<Rezervasyon>();
            SirketId = OnburoParams.Sid;
        }        
        public virtual ICollection<Rezervasyon> Rezervasyonlar
        {
            get;
            set;
        }

        public override string DefEditor()
        {
            return "FrmRezSilSebTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            var result = base.IEditGetSecenekler();
            result.Add("FrmRezSilSebTanim");

            return result;
        }

        /// <summary>
        /// The title is a constant literal, the same for every instance.
        /// </summary>
        public override string modellisteadi()
        {
            return "Rezervasyon Silme Sebebi";
        }

        public override bool GetRamde()
        {
            return true;
        }

    }
  
}
