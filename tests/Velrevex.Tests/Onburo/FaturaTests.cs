using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Onburo.RezIslemTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's invoices and the screens that read the posting department of a date
    /// (GetParam.GetPostingDep: the postingtarih row covering it, else onbparam 13): db/65's and
    /// db/66's rows.
    /// </summary>
    [Collection("Veritabani")]
    public class FaturaTests
    {
        static object Deger(string sql, params object[] degerler)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                db.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                return cmd.ExecuteScalar();
            }
        }

        static DateTime CalismaTarihi() =>
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);

        /// <summary>
        /// The invoice list (menu row 1128) opens on the load day with no message: its start asks
        /// the posting department of the working date, which db/28's postingtarih row covers
        /// (before, the rows were not in RAM, where GetParam reads them, and onbparam 13 was not
        /// seeded: "10 sefer veri okunamadi ----Depkod").
        /// </summary>
        [Fact]
        public void FaturaListesi_YuklemeGunuAcilir()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var onceki = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                CalismaTarihi();
                using (var liste = new FrmFaturaListesi())
                {
                    liste.Show();
                    Application.DoEvents();
                    Assert.Empty(mesajlar.Mesajlar);
                    liste.Close();
                }
            }
            finally { GenelStaticler.UserMessages = onceki; }
        }
    }
}
