/*
 * Entity for one design of a RaporSql report. It points to a base layout and a layout, both
 * RaporLayout, and an optional WhitePageDizayn. It carries a name, a type, a default flag, chart
 * settings and a label format, plus lists of column and color settings.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    [VelrevexTablo(TabloAdi = "RaporSqlDizayn", Ramde = true)]
    public class RaporSqlDizayn : BaseModel
    {
        /// <summary>
        /// The column and color lists start empty, so a new design can be filled before it is
        /// saved.
        /// </summary>
        public RaporSqlDizayn()
        {
            RaporSqlDizaynKolonlar = new List<RaporSqlDizaynKolon>();
            RaporSqlDizaynRenkler = new List<RaporSqlDizaynRenk>();
        }
        public int? RaporSqlId { get; set; }
        public virtual RaporSql RaporSql { get; set; }
        /// <summary>
        /// RaporLayout is referenced twice, so each foreign key pairs with its own navigation
        /// property by name: BaseRaporLayoutId with BaseRaporLayout, and RaporLayoutId with
        /// RaporLayout.
        /// </summary>
        public int? BaseRaporLayoutId { get; set; }
        public virtual RaporLayout BaseRaporLayout { get; set; }
        public int? RaporLayoutId { get; set; }
        public virtual RaporLayout RaporLayout { get; set; }
        public string Adi { get; set; }
        public TipRaporSqlDesignType Tip { get; set; }
        public bool Varsayilan { get; set; }

        public bool? Grafik { get; set; }
        public GrafikType? GrafikTipi { get; set; }
        public string EtiketFormat { get; set; }

        public ICollection<RaporSqlDizaynKolon> RaporSqlDizaynKolonlar { get; set; }

        public ICollection<RaporSqlDizaynRenk> RaporSqlDizaynRenkler { get; set; }

        public int? WhitePageDizaynId { get; set; }
        public virtual WhitePageDizayn WhitePageDizayn { get; set; }
        public bool? OzelDizayn { get; set; }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
