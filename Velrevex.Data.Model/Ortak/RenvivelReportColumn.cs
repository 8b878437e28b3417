/*
 * Entity that describes a report column by its TabloKolonAdi, kept distinct by a unique index. It
 * adds long and short display names, a customization kind, an expression and an optional
 * calculated field type.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class RenvivelReportColumn : BaseModel
    {
        [Index("TabloKolonAdi", IsUnique = true)]
        public string TabloKolonAdi { get; set; }

        public string Gosterilecek { get; set; }

        public string GosterilecekKisa { get; set; }

        public TipRenvivelReportColumn OzellestirilmisKolon { get; set; }
        public string Exp { get; set; }
        public TipCalculatedField? CalculatedFieldType { get; set; }
    }
}
