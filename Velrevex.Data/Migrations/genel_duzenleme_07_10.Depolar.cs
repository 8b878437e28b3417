/*
 * Extends the dbo.DEPOLAR table with 45 new columns through Entity Framework's code-first
 * migration API, and can remove them again. The migration runner calls Up when applying the
 * migration and Down when rolling it back, and the two methods touch the same column set so a
 * round trip leaves the table as it was. Each AddColumn lambda only declares the column's type and
 * nullability. The SQL is produced by the provider's migration generator. The entity class that
 * maps DEPOLAR must declare matching properties, or the model and schema drift apart.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_07_10 : DbMigration
    {
        /// <summary>
        /// Adds the columns one call at a time in the order listed. Any string column declared
        /// without a maxLength gets the provider's unbounded string type, which is nvarchar(max) on
        /// SQL Server.
        /// </summary>
        public override void Up()
        {
            AddColumn("dbo.DEPOLAR", "DepoAdi", c => c.String());
            // DepoKodu is the only string column here declared non-nullable. Mapped code should
            // therefore always supply a value for it when inserting, while every other string
            // column in this migration accepts null.
            AddColumn("dbo.DEPOLAR", "DepoKodu", c => c.String(nullable: false));
            AddColumn("dbo.DEPOLAR", "DepoTuru", c => c.String());
            AddColumn("dbo.DEPOLAR", "KisitliTip", c => c.String());
            AddColumn("dbo.DEPOLAR", "Notlar", c => c.String());
            AddColumn("dbo.DEPOLAR", "PazarlarYeriTipi", c => c.String());
            // Boolean columns such as this one are declared non-nullable, so the matching entity
            // property should be a plain bool rather than bool?. Reads never see null.
            AddColumn("dbo.DEPOLAR", "PortalKullanimi", c => c.Boolean(nullable: false));
            AddColumn("dbo.DEPOLAR", "ParaBirimi", c => c.String());
            AddColumn("dbo.DEPOLAR", "Adres", c => c.String());
            AddColumn("dbo.DEPOLAR", "HesapTuru", c => c.String());
            AddColumn("dbo.DEPOLAR", "FindeksSicilNo", c => c.String());
            AddColumn("dbo.DEPOLAR", "FindeksSifre", c => c.String());
            AddColumn("dbo.DEPOLAR", "FiloPlakaSerisi", c => c.String());
            AddColumn("dbo.DEPOLAR", "MukellefTipi", c => c.String());
            AddColumn("dbo.DEPOLAR", "IslemeAcikSube", c => c.Boolean(nullable: false));
            AddColumn("dbo.DEPOLAR", "Subesi", c => c.String());
            AddColumn("dbo.DEPOLAR", "Grubu", c => c.String());
            AddColumn("dbo.DEPOLAR", "OdemeYeri", c => c.String());
            AddColumn("dbo.DEPOLAR", "OdemeTipi", c => c.String());
            AddColumn("dbo.DEPOLAR", "BagliOlduguHesap", c => c.String());
            AddColumn("dbo.DEPOLAR", "KamuKurumuMu", c => c.Boolean(nullable: false));
            AddColumn("dbo.DEPOLAR", "Tabela", c => c.String());
            AddColumn("dbo.DEPOLAR", "Bolge", c => c.String());
            AddColumn("dbo.DEPOLAR", "IletisimAdresi", c => c.String());
            AddColumn("dbo.DEPOLAR", "SigortaSirketi", c => c.String());
            AddColumn("dbo.DEPOLAR", "TesisBelgeNo", c => c.String());
            AddColumn("dbo.DEPOLAR", "TcKimlikNo", c => c.String());
            AddColumn("dbo.DEPOLAR", "UluslararasiKayitNo", c => c.String());
            AddColumn("dbo.DEPOLAR", "VKN", c => c.String());
            // Finans2Aktif follows the same non-nullable boolean pattern as PortalKullanimi,
            // IslemeAcikSube and KamuKurumuMu. These four are the only bool columns added.
            AddColumn("dbo.DEPOLAR", "Finans2Aktif", c => c.Boolean(nullable: false));
            AddColumn("dbo.DEPOLAR", "AktarimTipi", c => c.String());
            AddColumn("dbo.DEPOLAR", "OdemeTuru", c => c.String());
            AddColumn("dbo.DEPOLAR", "AliciKodu1", c => c.String());
            AddColumn("dbo.DEPOLAR", "AliciKodu2", c => c.String());
            AddColumn("dbo.DEPOLAR", "AliciKodu3", c => c.String());
            AddColumn("dbo.DEPOLAR", "BankaHesapKodu", c => c.String());
            AddColumn("dbo.DEPOLAR", "IbanKodu", c => c.String());
            AddColumn("dbo.DEPOLAR", "KonsinyeAntrepoKodu", c => c.String());
            AddColumn("dbo.DEPOLAR", "LimitAsimTipi", c => c.String());
            // RiskLimiti is a non-nullable double, so the entity property must be a double and not
            // a decimal or double?. Floating-point storage means money-like values here may not
            // round exactly.
            AddColumn("dbo.DEPOLAR", "RiskLimiti", c => c.Double(nullable: false));
            AddColumn("dbo.DEPOLAR", "GumrukMudurlugu", c => c.String());
            AddColumn("dbo.DEPOLAR", "GumrukMudurluguKodu", c => c.String());
            // OdemeGunu is the second and last non-nullable double column. It shares RiskLimiti's
            // typing rules, so a nullable or integer property would not match the schema.
            AddColumn("dbo.DEPOLAR", "OdemeGunu", c => c.Double(nullable: false));
            AddColumn("dbo.DEPOLAR", "AciklamaKodu", c => c.String());
            AddColumn("dbo.DEPOLAR", "Fko", c => c.String());
        }
        
        /// <summary>
        /// Reverses Up by dropping exactly the 45 columns it added, which discards any data stored
        /// in them.
        /// </summary>
        public override void Down()
        {
            // Drops run in the reverse of Up's add order, starting with Fko and ending with
            // DepoAdi. Keep the two lists paired whenever a column is added to or removed from Up.
            DropColumn("dbo.DEPOLAR", "Fko");
            DropColumn("dbo.DEPOLAR", "AciklamaKodu");
            DropColumn("dbo.DEPOLAR", "OdemeGunu");
            DropColumn("dbo.DEPOLAR", "GumrukMudurluguKodu");
            DropColumn("dbo.DEPOLAR", "GumrukMudurlugu");
            DropColumn("dbo.DEPOLAR", "RiskLimiti");
            DropColumn("dbo.DEPOLAR", "LimitAsimTipi");
            DropColumn("dbo.DEPOLAR", "KonsinyeAntrepoKodu");
            DropColumn("dbo.DEPOLAR", "IbanKodu");
            DropColumn("dbo.DEPOLAR", "BankaHesapKodu");
            DropColumn("dbo.DEPOLAR", "AliciKodu3");
            DropColumn("dbo.DEPOLAR", "AliciKodu2");
            DropColumn("dbo.DEPOLAR", "AliciKodu1");
            DropColumn("dbo.DEPOLAR", "OdemeTuru");
            DropColumn("dbo.DEPOLAR", "AktarimTipi");
            DropColumn("dbo.DEPOLAR", "Finans2Aktif");
            DropColumn("dbo.DEPOLAR", "VKN");
            DropColumn("dbo.DEPOLAR", "UluslararasiKayitNo");
            DropColumn("dbo.DEPOLAR", "TcKimlikNo");
            DropColumn("dbo.DEPOLAR", "TesisBelgeNo");
            DropColumn("dbo.DEPOLAR", "SigortaSirketi");
            DropColumn("dbo.DEPOLAR", "IletisimAdresi");
            DropColumn("dbo.DEPOLAR", "Bolge");
            DropColumn("dbo.DEPOLAR", "Tabela");
            DropColumn("dbo.DEPOLAR", "KamuKurumuMu");
            DropColumn("dbo.DEPOLAR", "BagliOlduguHesap");
            DropColumn("dbo.DEPOLAR", "OdemeTipi");
            DropColumn("dbo.DEPOLAR", "OdemeYeri");
            DropColumn("dbo.DEPOLAR", "Grubu");
            DropColumn("dbo.DEPOLAR", "Subesi");
            DropColumn("dbo.DEPOLAR", "IslemeAcikSube");
            DropColumn("dbo.DEPOLAR", "MukellefTipi");
            DropColumn("dbo.DEPOLAR", "FiloPlakaSerisi");
            DropColumn("dbo.DEPOLAR", "FindeksSifre");
            DropColumn("dbo.DEPOLAR", "FindeksSicilNo");
            DropColumn("dbo.DEPOLAR", "HesapTuru");
            DropColumn("dbo.DEPOLAR", "Adres");
            DropColumn("dbo.DEPOLAR", "ParaBirimi");
            DropColumn("dbo.DEPOLAR", "PortalKullanimi");
            DropColumn("dbo.DEPOLAR", "PazarlarYeriTipi");
            DropColumn("dbo.DEPOLAR", "Notlar");
            DropColumn("dbo.DEPOLAR", "KisitliTip");
            DropColumn("dbo.DEPOLAR", "DepoTuru");
            // DepoKodu is dropped here like the rest. Only the nullability declared in Up
            // distinguishes it from the others.
            DropColumn("dbo.DEPOLAR", "DepoKodu");
            DropColumn("dbo.DEPOLAR", "DepoAdi");
        }
    }
}
