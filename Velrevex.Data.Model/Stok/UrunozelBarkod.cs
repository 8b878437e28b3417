/*
 * Stores, for one required Urun, an AlanTipi value and two integer settings shown in the grid as
 * Başlangıç and Hane, on top of BaseModelTanim. The properties are plain auto-properties with no
 * range checks or change notification.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace Velrevex.Data.Model.Stok
{
    [VelrevexTablo(TabloAdi = "UrunOzelBarkod", Ramde = true)]
    public class UrunOzelBarkod : BaseModelTanim
    {
        /// <summary>
        /// Required foreign key, marked as a Lookup against the Urun data model.
        /// </summary>
        [VelrevexAttribute(LongName = "Urun", IsVisibleAtGrid = true, FieldType = FieldType.Lookup, DataModel = "Urun")]
        [Required]
        public int UrunID { get; set; }
        public virtual Urun Urun { get; set; }

        [VelrevexAttribute(LongName = "Alan Tipi", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public AlanTipi UrunOzelBarkodAlanTipi { get; set; }
        [VelrevexAttribute(LongName = "Başlangıç", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public int UrunOzelBarkodBaslangic { get; set; }
        [VelrevexAttribute(LongName = "Hane", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 205)]
        public int UrunOzelBarkodHane { get; set; }

        
    }
}
