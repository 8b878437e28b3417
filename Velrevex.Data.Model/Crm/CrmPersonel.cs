/*
 * Entity deriving from BaseModelTanim that links optionally to an OnbReferans through
 * OnbReferansId and owns a collection of CrmYorumAna records. The constructor starts that
 * collection as an empty list and stamps SirketId from OnburoParams.Sid. The overrides name the
 * FrmCrmPersonelTanim editor, add it to the inherited choices and return true from GetRamde.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmPersonel : BaseModelTanim
    {
        public CrmPersonel()
        {
            // Starting with an empty list lets callers add items without a null check.
            CrmYorumAnalar = new List<CrmYorumAna>();            
            SirketId = OnburoParams.Sid;
        }

        private int? _OnbReferansId;
        public int? OnbReferansId
        {
            get { return _OnbReferansId; }
            set
            {
                if (_OnbReferansId != value)
                {
                    _OnbReferansId = value;
                    OnPropertyChanged("OnbReferansId");
                }
            }
        }
        public virtual OnbReferans OnbReferans
        {
            get;
            set;
        }

        public virtual ICollection<CrmYorumAna> CrmYorumAnalar
        {
            get;
            set;
        }

        public override string DefEditor()
        {
            return "FrmCrmPersonelTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            var result = base.IEditGetSecenekler();
            result.Add("FrmCrmPersonelTanim");

            return result;
        }
        public override bool GetRamde()
        {
            return true;
        }

    }
}
