/*
 * One row of the rez list query: SqlRezList's columns plus the computed PostingFiyat, doviz_id,
 * citykontrol and oda_hayali.
 */
namespace Velrevex.Data.Model.Ortak
{
    public class SqlRezOrtak: SqlRezList
    {
        public SqlRezOrtak()
           : base()
        { }

        public double PostingFiyat { get; set; }
        public double rezdetayek_cinkuru { get; set; }

        public int doviz_id { get; set; }

        public bool citykontrol { get; set; }

        public bool oda_hayali { get; set; }
    }
}
