/*
 * Two helper classes for reports that do not derive from BaseModel. RapColumns pairs an AsAdi
 * alias with a RaporKolonAdi column name. MemFiltreler holds values kept for one RaporFiltre:
 * first and last values with their operators and control names, a sinif object, a list of cascade
 * ids and an edit value.
 */
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Velrevex.Data.Model.Ortak
{
    public class RapColumns
    {
        public string AsAdi { get; set; }
        public string RaporKolonAdi { get; set; }

        public RapColumns()
        {

        }
        public RapColumns(string s, string s1)
        {
            AsAdi = s;
            RaporKolonAdi = s1;
        }
    }

    public class MemFiltreler
    {
        public RaporFiltre raporFiltre;

        public object ilkDeger;
        public object sonDeger;
        public object sinif;
        public string ilkKontrolAdi = null;
        public string sonKontrolAdi = null;
        public TipFiltreOperator ilkOperator;
        public TipFiltreOperator sonOperator;

        public System.Collections.Generic.List<int> cascadeler = null;

        public object editValue = null;

        public MemFiltreler()
        {

        }

        public MemFiltreler(RaporFiltre p)
        {
            this.raporFiltre = p;
        }
    }
}
