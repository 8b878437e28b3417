using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class Personel : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public virtual ICollection<PersonelSirket> PersonelSirketler { get; set; } = new List<PersonelSirket>();
        public string TcKimlikNo { get; set; }

        /// <summary>Where the list of getPersonelList is shown.</summary>
        public enum PersFiltreDonus
        {
            Gridcontrol,
        }

        /// <summary>Filter of the employment list: the dates, the columns (selectQuery, aliases of
        /// the list's columns) and the choice (tip: 0 all, 1 only those working on the dates).</summary>
        public class PersonelFiltre
        {
            public DateTime ilkTarih { get; set; }
            public DateTime sonTarih { get; set; }
            public PersFiltreDonus donus { get; set; }
            public Enum tip { get; set; }
            public string selectQuery { get; set; }
        }

        /// <summary>
        /// SQL of the employment list: one row per live employment with its company, the person's
        /// identity number and name, the start and exit dates (exit 1900-01-01 when none), under
        /// the column names selectQuery picks from.
        /// </summary>
        public static string getPersonelList(PersonelFiltre fltr)
        {
            string sql = "select " + (string.IsNullOrEmpty(fltr.selectQuery) ? "*" : fltr.selectQuery) + " from (select ps.id as personelsirket_id, s.adi as sirket_adi, p.tckimlikno as personel_tckimlikno, m.ad as musteri_ad, m.soyadi as musteri_soyadi, ps.giristarih as personelsirket_giristarih, coalesce(ps.cikistarih, '1900-01-01') as personelsirket_cikistarih"
                + " from personelsirket ps join personel p on p.id = ps.personelid left join musteri m on m.id = p.musteriid left join sirket s on s.id = ps.psirketid where ps.silinmis = false) t";
            if (fltr.tip != null && Convert.ToInt32(fltr.tip) == 1)
                sql += " where t.personelsirket_giristarih <= '" + fltr.sonTarih.ToString("yyyy-MM-dd") + "' and (t.personelsirket_cikistarih = '1900-01-01' or t.personelsirket_cikistarih >= '" + fltr.ilkTarih.ToString("yyyy-MM-dd") + "')";
            return sql;
        }

        /// <summary>Which employment DefPersonelSirket picks; the defaults take the latest one.</summary>
        public class PerSirParams
        {
        }

        /// <summary>The person's latest live employment.</summary>
        public PersonelSirket DefPersonelSirket(PerSirParams parametre)
        {
            int id = Id;
            return PersonelSirketler?.Where(x => !x.Silinmis).OrderByDescending(x => x.Id).FirstOrDefault()
                ?? Velrevex.Interface.Data.ReadRam<PersonelSirket>(x => !x.Silinmis && x.PersonelId == id).OrderByDescending(x => x.Id).FirstOrDefault();
        }
    }
}
