/*
 * Entity that records one report query (Sorgu) with optional start and end times and its
 * RaporFiltreLog rows.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    [VelrevexTablo(TabloAdi = "raporlog", Ramde = true, Editvalue = "Id", Displayvalue = "Adi")]
    public class RaporLog : BaseModel
    {
        [VelrevexAttribute(LongName = "Sorgu", IsVisibleAtGrid = true, FieldType = FieldType.LookupGrid, DataModel = "", ColumnOrder = 202)]
        public string Sorgu { get; set; }

        public DateTime? BaslangicZamani { get; set; }

        public DateTime? BitisZamani { get; set; }
        /// <summary>
        /// raporfiltrelog starts as an empty list. Unlike most collections here it is not virtual,
        /// so Entity Framework does not lazy-load it.
        /// </summary>
        public RaporLog()
        {
            raporfiltrelog = new List<RaporFiltreLog>();
        }

        public ICollection<RaporFiltreLog> raporfiltrelog { get; set; }
    }
}
