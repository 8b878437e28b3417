/*
 * Holds a reservation's integration data as plain strings, namely a JSON body, a log id, a key
 * field and a voucher URL, and links them to their Rez.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezEntegrasyonBilgi : BaseModel
    {
        public string Jsonicerik { get; set; }
        public string Logid { get; set; }
        public string KeyField { get; set; }
        public string VoucherUrl { get; set; }
        public virtual Rez Rez { get; set; }
    }
}
