using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;

namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        /// <summary>
        ///     Builds the columns of a table.
        /// </summary>
        /// <param name="c">The column builder.</param>
        /// <returns>The columns.</returns>
        private static object ops(ColumnBuilder c)
        {
            return new
            {
                Id = c.Int(false, true),
                Yeri_gitmek = c.Int(null, false),
                ThyFlgNo = c.Int(null, false),
                Kullanici_adi = c.String(false),
                Sifre = c.String(null),
                YeniKurulanBakiye = c.Boolean(false),
                MasterBranch_Id = c.Int(false, false),
                lang_Id = c.Int(null, false),
                EklenmeTarihi = c.DateTime(false),
                UpdatedAt = c.Boolean(false)
            };
        }

        /// <summary>
        ///     Builds the columns of a table.
        /// </summary>
        /// <param name="c">The column builder.</param>
        /// <returns>The columns.</returns>
        private static object opt(ColumnBuilder c)
        {
            return new
            {
                Id = c.Int(false, true),
                Name = c.Int(false),
                Website = c.Int(false),
                MasterBranch_Id = c.Int(null, false),
                Country_id = c.Int(null, false),
                Currency_id = c.Int(null, false),
                lang_Id = c.Int(null, false),
                Adresi = c.String(false),
                Swıft = c.String(null),
                BankAct = c.Boolean(false),
                GroupId = c.Int(false),
                LocalId = c.Int(null, false),
                EklenmeTarihi = c.DateTime(false),
                UpdatedAt = c.Boolean(false)
            };
        }

        /// <summary>
        ///     Builds the columns of a table.
        /// </summary>
        /// <param name="c">The column builder.</param>
        /// <returns>The columns.</returns>
        private static object opu(ColumnBuilder c)
        {
            return new
            {
                Id = c.Int(false, true),
                Resim = c.String(),
                ListeSonu = c.String(),
                Banka = c.String(),
                lang_Id = c.Int(false),
                iletisim = c.String(false),
                Firma_Lisans_Degeri = c.String(),
                FirLisansDurum = c.Boolean(false),
                LocalId = c.Int(false),
                MasterBranch_Id = c.Int(null, false),
                EklenmeTarihi = c.DateTime(false),
                UpdatedAt = c.Boolean(false)
            };
        }

        /// <summary>
        ///     Builds the columns of a table.
        /// </summary>
        /// <param name="c">The column builder.</param>
        /// <returns>The columns.</returns>
        private static object opv(ColumnBuilder c)
        {
            return new
            {
                Id = c.Int(false, true),
                KurDegeri = c.Int(null, false),
                Takasi = c.Int(null, false),
                Remo = c.Int(null, false),
                Ornek5 = c.Int(null, false),
                TarihBınary = c.DateTime(false, storeType: "date"),
                lang_Id = c.Int(false),
                Name = c.String(false),
                Resim = c.String(),
                BaseCur = c.Boolean(false),
                LocalId = c.Int(false),
                MasterBranch_Id = c.Int(null, false),
                EklenmeTarihi = c.DateTime(false),
                UpdatedAt = c.Boolean(false)
            };
        }

        /// <summary>
        ///     Builds the columns of a table.
        /// </summary>
        /// <param name="c">The column builder.</param>
        /// <returns>The columns.</returns>
        private static object opw(ColumnBuilder c)
        {
            var p = new
            {
                Id = c.Int(false, true),
                ThyKuryedId = c.Int(null, false),
                Saat3 = c.Time(precision: 6, storeType: "time"),
                ReceteZamani = c.Time(precision: 6, storeType: "time"),
                TalepZamani = c.Time(precision: 6, storeType: "time"),
                IslemSonu = c.Time(precision: 6, storeType: "time"),
                TakimBoyu = c.Int(false),
                MasterBranch_Id = c.Int(false),
                Ekipmanitem = c.Int(false),
                Ad = c.String(null),
                Aktif = c.Boolean(),
                Soyad = c.String(false),
                gorev = c.String(null),
                Iptal = c.Boolean(false),
                Cinsiyet = c.Int(false),
                LocalId = c.Int(null, false),
                EklenmeTarihi = c.DateTime(false),
                UpdatedAt = c.Boolean(false)
            };

            return p;
        }

        /// <summary>
        ///     Builds the columns of a table.
        /// </summary>
        /// <param name="c">The column builder.</param>
        /// <returns>The columns.</returns>
        private static object opx(ColumnBuilder c)
        {
            return new
            {
                Id = c.Int(false, true),
                ThyIzinId = c.Int(false),
                Aciklama = c.String(),
                Baslangic = c.String(),
                Bitis = c.String(),
                BranchId = c.Int(false),
                LocalId = c.Int(null, false),
                EklenmeTarihi = c.DateTime(false),
                UpdatedAt = c.Boolean(false)
            };
        }
    }
}
