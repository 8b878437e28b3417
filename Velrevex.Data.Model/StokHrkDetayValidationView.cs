using System;
using System.Collections.Generic;
using Velrevex.Interface;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model
{
    /// <summary>The outcome of checking one stock line before it is saved.</summary>
    public class StokHrkDetayValidationView
    {
        public StokhrkDetay StokHrkDetay { get; set; }
        public bool ValidationResult { get; set; }
        public List<ValidationRowView> ValidationRowViewList { get; set; } = new List<ValidationRowView>();
    }
}
