/*
 * Defines a CrmTeshis record that holds the CrmSaglikTeshis links pointing to it, starting with an
 * empty list and the company id from OnburoParams.Sid. Its overrides name FrmCrmTeshisTanim as the
 * default editor, append it to the base editor choices, and report CrmTeshisTanim as the list
 * name.
 */
using Velrevex.Interface;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;


namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmTeshis : BaseModelTanim, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, IslemYetkiKontrol
    {
        public CrmTeshis()
        {
            SirketId = OnburoParams.Sid;
            CrmSaglikTeshisler = new List<CrmSaglikTeshis>();
        }
        #region Model İlişkileri
        public virtual ICollection<CrmSaglikTeshis> CrmSaglikTeshisler { get; set; }
        #endregion Model İlişkileri
        #region Ambar Model Metodları
        public override string DefEditor()
        {
            return "FrmCrmTeshisTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> kullanicilar = base.IEditGetSecenekler();
            kullanicilar.Add("FrmCrmTeshisTanim");
            return kullanicilar;
        }
        #endregion
        /// <summary>
        /// The list name returned here differs from the class name, unlike CrmSemptom, whose list
        /// name is its own.
        /// </summary>
        public override string modellisteadi()
        {
            return "CrmTeshisTanim"; ;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
