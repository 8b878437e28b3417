/*
 * Flat row holding the same data as OpexRack in lowercase fields: room id, code and name, the
 * three TemizlikDurum values, ooo, maidadi and odatip. It also has rezervasyondurumu, which
 * OpexRack has no field for.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexSqlRackResult
    {
        public string odakodu { get; set; }
        public int odaid { get; set; }
        public string odaadi { get; set; }
        public string temizlikdurumkodu { get; set; }
        public string temizlikdurumadi { get; set; }
        public int temizlikdurumid { get; set; }
        public string rezervasyondurumu { get; set; }
        public string ooo { get; set; }
        public string maidadi { get; set; }
        public string odatip { get; set; }
    }
}
