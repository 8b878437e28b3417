using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FiyatKonum : BaseModelData
    {
        public int? OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public string Adi { get; set; }
        public string Kodu { get; set; }
    }
}
