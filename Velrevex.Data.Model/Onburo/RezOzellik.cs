/*
 * Attaches one Ozellik feature to a reservation in a given column order. Through IRenvivelOzellik
 * it exposes the reservation, the feature and the reservation id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezOzellik : BaseModelData, IRenvivelOzellik
    {
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int OzellikId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Ozellik Ozellik { get; set; }
        public int ColumnOrder { get; set; }

        /// <summary>
        /// A row without a reservation reports id 0 rather than null.
        /// </summary>
        public int GetModelId() => RezId ?? 0;
        public IBaseModel GetModel() => Rez;
        public IBaseModel GetOzellik() => Ozellik;
    }
}
