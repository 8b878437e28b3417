using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Sikayet : BaseModelData
    {
        /// <summary>Name shown in the CRM lists (FrmCrmHrk).</summary>
        public string Adi { get; set; }
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
