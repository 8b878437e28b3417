/*
 * A movement row that ties a CrmPersBeg entry and a CrmPersBegTip type to a comment row,
 * CrmYorumSira. It also holds a description, the recording user and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmPersBegHrk : BaseModelData
    {
        /// <summary>
        /// All three links are nullable, so a movement can be saved with any of them missing.
        /// </summary>
        public int? CrmPersBegId { get; set; }
        public virtual CrmPersBeg CrmPersBeg { get; set; }
        public int? CrmPersBegTipId { get; set; }
        public virtual CrmPersBegTip CrmPersBegTip { get; set; }
        public int? Crmyorumsiraid { get; set; }
        public virtual CrmYorumSira Crmyorumsira { get; set; }
        public string Aciklama { get; set; }
        public int? KullaniciId { get; set; }
        public string Kullaniciad { get; set; }
        public bool Aktif { get; set; }
    }
}
