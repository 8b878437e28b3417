/*
 * A set of answer options that owns its option rows, CevapIcerik. It can be added through IEkle
 * and is edited in one form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Cevap : BaseModelTanim, IEkle
    {
        /// <summary>
        /// FrmCevap is the only editor this type offers.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmCevap" }; }
        public bool? WebdeCikmasin { get; set; }
        public int? IstatistikRapSira { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new answer can take option rows without a null check.
        /// </summary>
        public virtual ICollection<CevapIcerik> CevapIcerikler { get; set; } = new List<CevapIcerik>();
    }
}
