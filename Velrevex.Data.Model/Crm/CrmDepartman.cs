using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmDepartman : BaseModelTanim
    {
        public bool? Secilemez { get; set; }
        public int? OnbReferansId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.OnbReferans OnbReferans { get; set; }
        public int? UstKirilimId { get; set; }
        public virtual CrmDepartman UstKirilim { get; set; }
        /// <summary>The level of the department; VelrevexTreeListTanim sets it from an int, as for BolumYer.BolumYerOda.</summary>
        public CrmDepartmanKirilim CrmDepartmanKirilimlar { get; set; }
    }
}
