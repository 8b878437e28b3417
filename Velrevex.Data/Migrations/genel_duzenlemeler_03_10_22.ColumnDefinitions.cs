namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Data.Entity.Migrations.Utilities;
    using System.Linq;

    public sealed partial class genel_duzenlemeler_03_10_22 : DbMigration, IMigrationMetadata
    {
        [Serializable]
        private sealed partial class ColumnDefinitions
        {
            internal object MileageColumns(ColumnBuilder c) => new
            {
                Id = c.Int(nullable: false, identity: true),
                Tarih = c.DateTime(nullable: false, storeType: "date"),
                Zaman = c.Time(nullable: false, precision: 6),
                SubeID = c.Int(nullable: false),
                IslemYapanID = c.Int(nullable: false),
                AracPlakaID = c.Int(),
                PersonelAdi = c.String(),
                PersonelSoyadi = c.String(),
                SozlesmeID = c.Int(),
                KilometreID = c.Int(nullable: false),
                AracaBinsinmi = c.Boolean(nullable: false),
                MenuID = c.Int(),
                Aciklama = c.String(),
                KayitTarihi = c.DateTime(nullable: false),
                Aktif = c.Boolean(nullable: false),
            };

            internal object ScoreColumns(ColumnBuilder c) => new
            {
                Id = c.Int(nullable: false, identity: true),
                OgreID = c.Int(nullable: false),
                PersonelID = c.Int(nullable: false),
                Tarih = c.DateTime(nullable: false),
                Puan = c.Single(nullable: false),
                SubeID = c.Int(nullable: false),
                SozlesmeID = c.Int(),
                OgreAdiSoyadi = c.String(),
                KayitTarihi = c.DateTime(nullable: false),
                Aktif = c.Boolean(nullable: false),
            };

            internal object ErrorRecordColumns(ColumnBuilder c) => new
            {
                ID = c.Int(nullable: false, identity: true),
                OGRETIM_KURUMU_ID = c.Int(nullable: false),
                OGRENCI_ID = c.Int(nullable: false),
                PERSONEL_ID = c.Int(nullable: false),
                SYRKULUM_ID = c.Int(nullable: false),
                OGRENCI_HATA_YUKLENDI = c.Boolean(nullable: false),
                TAMAMLANDI = c.Boolean(nullable: false),
                OGRENCI_HATA_SAYISI = c.Int(nullable: false),
                BOLUM_ID = c.Int(),
                ACIKLAMA = c.String(),
                TARIH = c.DateTime(nullable: false),
                AKTIF = c.Boolean(nullable: false),
            };

            internal object PersonnelColumns(ColumnBuilder c) => new
            {
                ID = c.Int(nullable: false, identity: true),
                P_ADI = c.String(),
                P_SOYADI = c.String(),
                P_ADRES = c.String(),
                P_BEYAZ_YAKALI = c.String(),
                P_CALISMA_DURUMU = c.String(),
                P_ALES_DEGER_SECENEKLERI = c.String(),
                P_ALES_TARIH = c.String(),
                P_OP_KGS = c.String(),
                OGRENIM_DURUM = c.Int(nullable: false),
                OGRENIM_PROGRAMI = c.Int(),
                UNIVERSITE_KATILIM_DURUM = c.String(),
                KARINCA_TARIH = c.DateTime(nullable: false),
                AKTIF = c.Boolean(nullable: false),
            };

            internal object PersonnelCurriculumColumns(ColumnBuilder c) => new
            {
                ID = c.Int(nullable: false),
                P_ADI = c.String(),
                P_SOYADI = c.String(),
                P_ADRES = c.String(),
                P_BEYAZ_YAKALI = c.String(),
                P_CALISMA_DURUMU = c.String(),
                P_ALES_DEGER_SECENEKLERI = c.String(),
                P_ALES_TARIH = c.String(),
                P_OP_KGS = c.String(),
                OGRENIM_DURUM = c.String(),
                SYRKULUM_KAYIT_YAPILAN_YIL = c.Int(),
                ACIKLAMA = c.String(),
                KARINCA_TARIH = c.DateTime(nullable: false),
                AKTIF = c.Boolean(nullable: false),
            };

            internal object ChannelColumns(ColumnBuilder c) => new
            {
                ID = c.Int(nullable: false),
                KANAL_TIP = c.String(),
                ACIKLAMA = c.String(),
                ESKI_KOD = c.String(),
                ESKI_KANAL_ISIM = c.String(),
                KANAL_ISIM = c.String(),
                ESKI_TRANSFER_ID = c.Int(),
                ESKI_ACIKLAMA = c.String(),
                TARIH = c.DateTime(nullable: false),
                AKTIF = c.Boolean(nullable: false),
            };
        }
    }
}
