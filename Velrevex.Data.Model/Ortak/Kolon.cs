/*
 * Writes and reads a column definition as a single delimited text record for caching. Serilize
 * appends fourteen fields in a fixed order, separated by character 1 and ended by character 2.
 * Desirilize splits one record back into those fields by index. The two methods only agree while
 * their field order matches.
 */
using Velrevex.Interface;
using System.Linq;
using System;
using System.Text;
using System.Globalization;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class Kolon : BaseModel, ICachelenecek<Kolon>
    {
        /// <summary>
        /// Separates the fields of a record. A string field that contains character 1 shifts every
        /// later field when the record is read back.
        /// </summary>
        private char[] proprdelimiter = { (char)1 };
        /// <summary>
        /// Ends each record Serilize writes, so several records can be appended to one builder and
        /// told apart later.
        /// </summary>
        private char[] recdeliminator = { (char)2 };

        public void Serilize(ref System.Text.StringBuilder sb)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            string proprdeli = new string(proprdelimiter);
            string recdeli = new string(recdeliminator);

            // This order fixes the indices Desirilize reads, from 0 for Id to 13 for SimgeId, so
            // adding or moving a field needs the same change in both methods. Null strings and a
            // null SimgeId are written as empty fields.
            sb.Append(
                  /*KOLON*/	this.Id.ToString() + proprdeli
                            + this.TabloId.ToString() + proprdeli
                            + (this.Ad == null ? "" : this.Ad.ToString()) + proprdeli
                            + (this.KisaAd == null ? "" : this.KisaAd.ToString()) + proprdeli
                            + (this.UzunAd == null ? "" : this.UzunAd.ToString()) + proprdeli
                            + (this.SqlKodu == null ? "" : this.SqlKodu.ToString()) + proprdeli
                            + this.SqlSummaryType.ToString() + proprdeli
                            + (this.SqlSumDisplayFormat == null ? "" : this.SqlSumDisplayFormat.ToString()) + proprdeli
                            + (this.Tipi == null ? "" : this.Tipi.ToString()) + proprdeli
                            + (this.Icon == null ? "" : this.Icon.ToString()) + proprdeli

                            + this.GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", ci) + proprdeli
                            + this.Silinmis.ToString() + proprdeli
                            + (this.SqlAd == null ? "" : this.SqlAd.ToString()) + proprdeli
                            + this.SimgeId.ToString() + recdeli
                             );

        }

        /// <summary>
        /// Expects one record's fields without the trailing record separator, because only the
        /// field separator is split on and the last field is parsed as an integer as it stands. An
        /// empty string gives null.
        /// </summary>
        public Kolon Desirilize(string s)
        {

            CultureInfo ci = CultureInfo.InvariantCulture;
            if (s == "")
                return null;

            Kolon p = new Kolon();
            var stringdizi = s.Split(proprdelimiter);

            // Id is parsed unconditionally, so an empty first field throws instead of leaving a
            // default.
            p.Id = Convert.ToInt32(stringdizi[0]);
            // Empty fields are skipped and keep the new object's defaults, which is how nulls
            // written by Serilize come back as null.
            if (stringdizi[1].Length > 0) p.TabloId = Convert.ToInt32(stringdizi[1]);
            if (stringdizi[2].Length > 0) p.Ad = Convert.ToString(stringdizi[2]);
            if (stringdizi[3].Length > 0) p.KisaAd = Convert.ToString(stringdizi[3]);
            if (stringdizi[4].Length > 0) p.UzunAd = Convert.ToString(stringdizi[4]);
            if (stringdizi[5].Length > 0) p.SqlKodu = Convert.ToString(stringdizi[5]);
            // The enum is stored by member name through ToString and read back with Enum.Parse, so
            // a name that no longer exists throws.
            if (stringdizi[6].Length > 0) p.SqlSummaryType = (SqlSummaryType)Enum.Parse(typeof(SqlSummaryType), stringdizi[6]);
            if (stringdizi[7].Length > 0) p.SqlSumDisplayFormat = Convert.ToString(stringdizi[7]);
            if (stringdizi[8].Length > 0) p.Tipi = Convert.ToString(stringdizi[8]);
            if (stringdizi[9].Length > 0) p.Icon = Convert.ToString(stringdizi[9]);

            // Uses the writer's invariant format, so only whole seconds survive the round trip:
            // 14:05:09.750 comes back as 14:05:09.
            if (stringdizi[10].Length > 0) p.GuncellemeTarihi = DateTime.ParseExact(stringdizi[10], "dd-MM-yyyy HH:mm:ss", ci);
            // The writer emits True or False, and Convert.ToBoolean accepts both.
            if (stringdizi[11].Length > 0) p.Silinmis = Convert.ToBoolean(stringdizi[11]);
            if (stringdizi[12].Length > 0) p.SqlAd = Convert.ToString(stringdizi[12]);
            if (stringdizi[13].Length > 0) p.SimgeId = Convert.ToInt32(stringdizi[13]);

            return p;

        }

        public Kolon()
        {
        }
        public int TabloId { get; set; }
        public virtual Tablo Tablo { get; set; }
        public string Ad { get; set; }
        public string KisaAd { get; set; }
        public string UzunAd { get; set; }
        public string SqlKodu { get; set; }
        public SqlSummaryType SqlSummaryType { get; set; }
        public string SqlSumDisplayFormat { get; set; }
        public string Tipi { get; set; }
        public string Icon { get; set; }
        public string SqlAd { get; set; }
        public int? SimgeId { get; set; }

        public virtual Simge Simge { get; set; }

        public override bool GetRamde() { return true; }
    }
}
