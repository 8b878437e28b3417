/*
 * One conditional formatting rule of a report SQL design, optionally tied to a single design
 * column, with a formula, background and text colors, and an order. Colors are stored as int ARGB
 * values, and the Color properties convert them on every get and set.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class RaporSqlDizaynRenk : BaseModel
    {
        public RaporSqlDizaynRenk()
        {
        }
        public int RaporSqlDizaynId { get; set; }
        public virtual RaporSqlDizayn RaporSqlDizayn { get; set; }
        public SqlFormatRuleSecim SqlFormatRuleSecim { get; set; }
        public int? RaporSqlDizaynKolonId { get; set; }
        public virtual RaporSqlDizaynKolon RaporSqlDizaynKolon { get; set; }
        public string Formul { get; set; }
        /// <summary>
        /// The default of 0 reads back as fully transparent black. Opaque red is stored as
        /// 0xFFFF0000, which is -65536 as an int.
        /// </summary>
        public int ArkaPlanArgb { get; set; }

        public System.Drawing.Color ArkaPlanRengi
        {
            get
            {
                return System.Drawing.Color.FromArgb(ArkaPlanArgb);
            }
            set
            {
                // ToArgb keeps only the four channels, so a named color comes back from the getter
                // as an unnamed Color with the same values.
                ArkaPlanArgb = value.ToArgb();
            }
        }
        public int YaziArgb { get; set; }

        public System.Drawing.Color YaziRengi
        {
            get
            {
                return System.Drawing.Color.FromArgb(YaziArgb);
            }
            set
            {
                YaziArgb = value.ToArgb();
            }
        }
        public int? Sira { get; set; }
        public override bool GetRamde() { return true; }
    }
}
