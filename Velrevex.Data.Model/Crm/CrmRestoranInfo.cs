/*
 * Entity that optionally points at a RestoranBolumMasaTanim through RestoranBolumMasaTanimId and
 * carries one free-text RestoranInfo string. The constructor stamps SirketId from
 * OnburoParams.Sid, and the overrides name the FrmRestoranInfoTanim editor, add it to the
 * inherited choices and return true from GetRamde.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using ExpressMapper.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmRestoranInfo : BaseModelTanim
    {
        public CrmRestoranInfo()
        {
            SirketId = OnburoParams.Sid;
        }
        private int? _RestoranBolumMasaTanimId;
        public int? RestoranBolumMasaTanimId
        {
            get { return _RestoranBolumMasaTanimId; }
            set
            {
                if (_RestoranBolumMasaTanimId != value)
                {
                    _RestoranBolumMasaTanimId = value;
                    OnPropertyChanged("RestoranBolumMasaTanimId");
                }
            }
        }
        public virtual RestoranBolumMasaTanim RestoranBolumMasaTanim
        {
            get;
            set;
        }
        /// <summary>
        /// This is an auto-property, so unlike RestoranBolumMasaTanimId its changes raise no
        /// OnPropertyChanged notification.
        /// </summary>
        public string RestoranInfo { get; set; }

        public override string DefEditor()
        {
            return "FrmRestoranInfoTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            var result = base.IEditGetSecenekler();
            result.Add("FrmRestoranInfoTanim");

            return result;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
