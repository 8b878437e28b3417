/*
 * Records a user (Kullanici) against a note target (NotHedef). Both keys are nullable, and no time
 * or action field is declared here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class NotHedefLog : BaseModel
    {
        public int? Nothedefid { get; set; }
        public virtual NotHedef Nothedef { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
    }
}
