/*
 * Defines a status type that holds its linked CrmYorumSira entries. The constructor starts that
 * collection empty and stamps SirketId from OnburoParams.Sid. It names FrmCrmDurumTip as its
 * editor, adds that editor to the inherited options and returns "Durum Tipi" as its list name.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmDurumTip : BaseModelTanim
    {
        public CrmDurumTip()
        {
            CrmYorumSiralar = new List<CrmYorumSira>();
            SirketId = OnburoParams.Sid;
        }
        public virtual ICollection<CrmYorumSira> CrmYorumSiralar { get; set; }

        public override string DefEditor()
        {
            return "FrmCrmDurumTip";
        }
        public override List<string> IEditGetSecenekler()
        {
            // FrmCrmDurumTip is appended to the list the base class builds.
            var secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmCrmDurumTip");
            return secenekler;
        }
        public override string modellisteadi()
        {
            return "Durum Tipi";
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
