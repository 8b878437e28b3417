/*
 * A named place that can nest under another BolumYer through UstBolumYerId, where a null parent
 * marks a top-level place. It can also carry a reference link and a room name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class BolumYer : BaseModelTanim
    {
        public int? OnbReferansId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.OnbReferans OnbReferans { get; set; }
        public int? UstBolumYerId { get; set; }
        public virtual BolumYer UstBolumYer { get; set; }
        public BolumYerOda BolumYerOda { get; set; }
        public string OdaAdi { get; set; }
    }
}
