/*
 * Describes one filter of a report, linked by RaporId. It holds query text, control, table and
 * field names, and a list of RaporFiltreKisitlar constraints. Most properties carry
 * VelrevexAttribute metadata that gives a grid display name and a field type. A filter can point
 * to a parent filter of the same type through UstIliskiId, and to manual data through
 * RaporManuelVeriId.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "raporfiltre", Ramde = true)]
    public class RaporFiltre : BaseModel
    {
        [Required]
        public int RaporId { get; set; }
        public virtual Rapor Rapor { get; set; }
        /// <summary>
        /// Both constructors create an empty constraint list, so kisitlar is not null on a newly
        /// built object.
        /// </summary>
        public RaporFiltre()
        {
            kisitlar = new List<RaporFiltreKisitlar>();
        }
        /// <summary>
        /// Stores the given name as FiltreQueryText. Every other property keeps its default.
        /// </summary>
        public RaporFiltre(string QueryAdi)
        {
            kisitlar = new List<RaporFiltreKisitlar>();
            FiltreQueryText = QueryAdi;
        }
        /// <summary>
        /// Every attributed property here shares ColumnOrder 202, so that value does not order them
        /// against one another.
        /// </summary>
        [VelrevexAttribute(LongName = "Filtre Sırası", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public string FiltreSira { get; set; }
        public string FiltreQueryText { get; set; }
        [VelrevexAttribute(LongName = "Filtre Adı", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public string FiltreAdi { get; set; }
        [VelrevexAttribute(LongName = "Kontrol Adı", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public string KontrolAdi { get; set; }
        [VelrevexAttribute(LongName = "Tablo Adı", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public string TabloAdi { get; set; }
        [VelrevexAttribute(LongName = "Alan Adı", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public string AlanAdi { get; set; }
        [VelrevexAttribute(LongName = "Aralik Sor", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 202)]
        public bool AralikSor { get; set; }
        [VelrevexAttribute(LongName = "Filtre Alanlari", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public string GosterilecekAlanAdlari { get; set; }
        /// <summary>
        /// Has no VelrevexAttribute, so it carries no grid metadata.
        /// </summary>
        public int? EklenecekGun { get; set; }
        [VelrevexAttribute(LongName= "Display Value", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "", ColumnOrder = 202)]
        public int? GosterilecekAlanIndex { get; set; }
        [VelrevexAttribute(LongName = "Gizli", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 202)]
        public bool Gizli { get; set; }
        [VelrevexAttribute(LongName = "Tip", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 202)]
        public int FiltreTip { get; set; }
        /// <summary>
        /// Self-reference to another RaporFiltre. Null means the filter has no parent.
        /// </summary>
        [VelrevexAttribute(LongName = "Ust iliski ID", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 202)]
        public int? UstIliskiId { get; set; }
        public virtual RaporFiltre UstIliski { get; set; }
        [VelrevexAttribute(LongName = "", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 202)]
        public string UstIliskiKendiAlanAdi { get; set; }
        [VelrevexAttribute(LongName = "Filtre Kaynagi", IsVisibleAtGrid = true, FieldType = FieldType.None, DataModel = "", ColumnOrder = 202)]
        public TipFiltreKaynak Kaynak { get; set; }
        [VelrevexAttribute(LongName = "RaporManuelVeriId", IsVisibleAtGrid = true, FieldType = FieldType.LookupGrid, DataModel = "", ColumnOrder = 202)]
        public int? RaporManuelVeriId { get; set; }
        public string RaporManuelVeriKodu { get; set; }
        /// <summary>
        /// A public field rather than a property, and the only member the constructors set besides
        /// FiltreQueryText.
        /// </summary>
        public ICollection<RaporFiltreKisitlar> kisitlar;
    }
}
