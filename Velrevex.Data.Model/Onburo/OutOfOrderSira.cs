/*
 * One dated row of an OutOfOrder record, collected by it in OutOfOrderSiralar; the parent link is
 * nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OutOfOrderSira : BaseModelData
    {
        public int? Outoforderid { get; set; }
        public virtual OutOfOrder Outoforder { get; set; }
        public DateTime Tarih { get; set; }
    }
}
