/*
 * Reverses a schema change on a PostgreSQL database through Entity Framework 6 migrations, and
 * also supplies the metadata the migrator uses to identify and place this step. Down rebuilds the
 * two reservation menu tables and a few columns that existed before. It then removes the foreign
 * keys, indexes, columns and tables of the newer CRM, menu, operator and related schema. It
 * renames the custom-named indexes back to the IX_ convention, recreates the earlier indexes, and
 * reattaches foreign keys last. The operations are queued in that order, so each constraint is
 * gone before its table or column is dropped, and each new table exists before anything indexes or
 * references it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class genel_duzenleme_23_11_2021_11_12 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Keyed on this class's type, so lookups read the resource file compiled alongside it;
        /// only the Target snapshot is fetched from it.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_23_11_2021_11_12));
        
        /// <summary>
        /// Every call here only queues an operation, and the migrator turns the queue into SQL in
        /// this order, so the sequence is what makes the script valid.
        /// </summary>
        public override void Down()
        {
            // The serial store type makes PostgreSQL fill id from a sequence. No foreign keys are
            // declared inline; they are added at the end, after both tables and their indexes
            // exist.
            CreateTable(
                "public.rezervasyonmenutanim",
                c => new
                    {
                        id = c.Int(nullable: false, storeType: "serial"),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        isaretli = c.Int(nullable: false),
                        sirano = c.Int(),
                        kayittarih = c.DateTime(nullable: false),
                        pasifmi = c.Boolean(nullable: false),
                        guncellemetarihi = c.DateTime(),
                        isindenmi = c.Boolean(nullable: false)})
                .PrimaryKey(t => t.id);
            
            // RezervasyonMenuTanim_Id is nullable and follows EF's Navigation_Id naming, so this
            // table points optionally at rezervasyonmenutanim, which is created just above.
            CreateTable(
                "public.rezervasyonmenuler",
                c => new
                    {
                        id = c.Int(nullable: false, storeType: "serial"),
                        sirketid = c.Int(nullable: false),
                        rezervasyonmusteriid = c.Int(nullable: false),
                        sirano = c.Int(),
                        isaretli = c.Int(nullable: false),
                        kayittarih = c.DateTime(nullable: false),
                        pasifmi = c.Boolean(nullable: false),
                        RezervasyonMenuTanim_Id = c.Int(),
                        guncellemetarihi = c.DateTime(),
                        isindenmi = c.Boolean(nullable: false)})
                .PrimaryKey(t => t.id);
            
            // kodu is restored as a non-null column before the unique SirketKod index on sirketid
            // plus kodu is recreated further down, because that index needs the column.
            AddColumn("public.crmevent", "pasif", c => c.Boolean(nullable: false));
            AddColumn("public.crmevent", "adi", c => c.String());
            AddColumn("public.crmevent", "kodu", c => c.String(nullable: false));
            AddColumn("public.saturungrupurun", "baglantikaynak", c => c.Int(nullable: false));
            AddColumn("public.siphrkdetay", "satfisasama", c => c.Int(nullable: false));
            // departmanid is added before departmananaid is removed, so sipmik keeps a department
            // column and the later foreign key to departman has a column to bind to.
            AddColumn("public.sipmik", "departmanid", c => c.Int(nullable: false));
            // All foreign keys are dropped before any index, column or table they use. For
            // example, the restoranbolummasatanimcrmmenutanim to crmmenutanim key goes here, which
            // lets crmmenutanim be dropped before the junction table without a constraint error.
            DropForeignKey("public.siphrkdetayasama", "id", "public.siphrkdetay");
            DropForeignKey("public.sipmik", "departmananaid", "public.departmanana");
            DropForeignKey("public.satkurumsalelogin", "satkurumsalid", "public.satkurumsal");
            DropForeignKey("public.operasyon", "rezid", "public.rez");
            DropForeignKey("public.paketulke", "ulkeid", "public.ulke");
            DropForeignKey("public.paketulke", "paketid", "public.paket");
            DropForeignKey("public.rezdetayek", "Operator_Id", "public.operator");
            DropForeignKey("public.operator", "sirketid", "public.sirket");
            DropForeignKey("public.crmrezervasyonmenu", "sirketid", "public.sirket");
            DropForeignKey("public.crmrezervasyonmenu", "rezervasyonid", "public.rezervasyon");
            DropForeignKey("public.crmrezervasyonmenu", "musteriid", "public.musteri");
            DropForeignKey("public.crmrezervasyonmenu", "menuyemekid", "public.menuyemek");
            DropForeignKey("public.restoranbolummasatanimcrmmenutanim", "sirketid", "public.sirket");
            DropForeignKey("public.restoranbolummasatanimcrmmenutanim", "restoranbolummasatanimid", "public.restoranbolummasatanim");
            DropForeignKey("public.crmmenutanim", "sirketid", "public.sirket");
            DropForeignKey("public.restoranbolummasatanimcrmmenutanim", "crmmenutanimid", "public.crmmenutanim");
            DropForeignKey("public.crmmenutanimmenuyemek", "sirketid", "public.sirket");
            DropForeignKey("public.menuyemek", "sirketid", "public.sirket");
            DropForeignKey("public.menuyemekrecete", "sirketid", "public.sirket");
            DropForeignKey("public.menuyemekrecete", "receteid", "public.recete");
            DropForeignKey("public.menuyemekrecete", "menuyemekid", "public.menuyemek");
            DropForeignKey("public.crmmenutanimmenuyemek", "menuyemekid", "public.menuyemek");
            DropForeignKey("public.crmmenutanimmenuyemek", "crmmenutanimid", "public.crmmenutanim");
            DropForeignKey("public.crmevent", "crmyorumsiraid", "public.crmyorumsira");
            DropForeignKey("public.crmevent", "crmsorumlukullaniciid", "public.kullanici");
            DropForeignKey("public.crmevent", "crmbildirenkullaniciid", "public.kullanici");
            // Indexes listed by a column array use EF's default IX_ naming; the others are removed
            // by their explicit names.
            DropIndex("public.siphrkdetayasama", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkdetayasama", new[] { "id" });
            // The SirketKod indexes on sipmik, saturungrupurun and crmevent are dropped first
            // because indexes with that same name are rebuilt on other column sets in the
            // CreateIndex block.
            DropIndex("public.sipmik", "SirketKod");
            DropIndex("public.saturungrupurun", "SirketKod");
            DropIndex("public.satkurumsalelogin", new[] { "guncellemetarihi" });
            DropIndex("public.satkurumsalelogin", "SirketKod");
            DropIndex("public.operasyon", new[] { "rezid" });
            DropIndex("public.fiyatplan", "FiyatPlanRezIndex");
            DropIndex("public.paketulke", new[] { "guncellemetarihi" });
            DropIndex("public.paketulke", new[] { "ulkeid" });
            DropIndex("public.paketulke", new[] { "paketid" });
            DropIndex("public.rezozellik", "RezOzellikRez");
            DropIndex("public.operator", new[] { "guncellemetarihi" });
            DropIndex("public.operator", "SirketKod");
            DropIndex("public.rezdetayek", new[] { "Operator_Id" });
            DropIndex("public.crmrezervasyonmenu", new[] { "guncellemetarihi" });
            DropIndex("public.crmrezervasyonmenu", "SirketKod");
            DropIndex("public.crmrezervasyonmenu", new[] { "musteriid" });
            DropIndex("public.menuyemekrecete", new[] { "guncellemetarihi" });
            DropIndex("public.menuyemekrecete", "SirketKod");
            DropIndex("public.menuyemek", new[] { "guncellemetarihi" });
            DropIndex("public.menuyemek", "SirketKod");
            DropIndex("public.crmmenutanimmenuyemek", new[] { "guncellemetarihi" });
            DropIndex("public.crmmenutanimmenuyemek", "SirketKod");
            DropIndex("public.crmmenutanim", new[] { "guncellemetarihi" });
            DropIndex("public.crmmenutanim", "SirketKod");
            DropIndex("public.restoranbolummasatanimcrmmenutanim", new[] { "guncellemetarihi" });
            DropIndex("public.restoranbolummasatanimcrmmenutanim", "SirketKod");
            DropIndex("public.crmevent", new[] { "crmbildirenkullaniciid" });
            DropIndex("public.crmevent", new[] { "crmsorumlukullaniciid" });
            DropIndex("public.crmevent", "SirketKod");
            DropIndex("public.breakdowndagilim", "BreakdownHareketIndexIdindexi");
            DropIndex("public.gecelememusteri", "SadeceGecelemeIndex");
            // Columns are dropped only after the foreign keys and indexes on them are gone, for
            // example crmevent's two user columns and operasyon.rezid.
            DropColumn("public.operasyon", "rezid");
            DropColumn("public.crmevent", "crmbildirenkullaniciid");
            DropColumn("public.crmevent", "crmsorumlukullaniciid");
            DropColumn("public.crmevent", "crmyorumsiraid");
            DropColumn("public.crmevent", "sirano");
            DropColumn("public.crmevent", "kayittarih");
            DropColumn("public.sipmik", "kesinonay");
            DropColumn("public.sipmik", "departmananaid");
            DropColumn("public.rezdetayek", "Operator_Id");
            DropColumn("public.hkkontrol", "aciklama");
            // Junction tables such as crmmenutanimmenuyemek and menuyemekrecete are dropped before
            // menuyemek and crmmenutanim. Their foreign keys were already removed above, so the
            // remaining order does not depend on references.
            DropTable("public.siphrkdetayasama");
            DropTable("public.satkurumsalelogin");
            DropTable("public.paketulke");
            DropTable("public.operator");
            DropTable("public.crmrezervasyonmenu");
            DropTable("public.menuyemekrecete");
            DropTable("public.menuyemek");
            DropTable("public.crmmenutanimmenuyemek");
            DropTable("public.crmmenutanim");
            DropTable("public.restoranbolummasatanimcrmmenutanim");
            // Restores the default IX_ names. The same IX_rezid name ends up on upgradehrk, rate
            // and folio, each index being on a different table.
            RenameIndex(table: "public.gecelemefiyatpaket", name: "GecelemeFiyatpaketRez", newName: "IX_gecelemeid");
            RenameIndex(table: "public.upgradehrk", name: "UpgradeRezIndex", newName: "IX_rezid");
            RenameIndex(table: "public.rate", name: "RateRezIndex", newName: "IX_rezid");
            RenameIndex(table: "public.rate", name: "RateSartIndex", newName: "IX_sartid");
            RenameIndex(table: "public.folio", name: "FolioRezId", newName: "IX_rezid");
            // Rebuilt with unique set to true, so rows left in crmevent with the same sirketid and
            // kodu pair would make this step fail.
            CreateIndex("public.crmevent", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupurun", "urunid");
            CreateIndex("public.saturungrupurun", "envanterid");
            CreateIndex("public.saturungrupurun", new[] { "baglantikaynak", "saturungrupid" }, unique: true, name: "SirketKod");
            // Uses the departmanid column restored above together with siphrkdetayid, so each
            // detail row can hold at most one row per department.
            CreateIndex("public.sipmik", new[] { "siphrkdetayid", "departmanid" }, unique: true, name: "SirketKod");
            CreateIndex("public.rezervasyonmenutanim", "guncellemetarihi");
            CreateIndex("public.rezervasyonmenutanim", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.rezervasyonmenuler", "RezervasyonMenuTanim_Id");
            CreateIndex("public.rezervasyonmenuler", "guncellemetarihi");
            CreateIndex("public.rezervasyonmenuler", "sirketid", unique: true, name: "SirketKod");
            CreateIndex("public.rezervasyonmenuler", "rezervasyonmusteriid");
            // The foreign keys come after the index block, so each referencing column already has
            // its index; with cascadeDelete, deleting a departman row also deletes its sipmik
            // rows.
            AddForeignKey("public.sipmik", "departmanid", "public.departman", "id", cascadeDelete: true);
            AddForeignKey("public.rezervasyonmenuler", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.rezervasyonmenuler", "rezervasyonmusteriid", "public.rezervasyon", "id", cascadeDelete: true);
            AddForeignKey("public.rezervasyonmenutanim", "sirketid", "public.sirket", "id", cascadeDelete: true);
            // Declared without cascadeDelete, which matches the nullable column: removing a menu
            // definition is not set to delete the menu rows that point to it.
            AddForeignKey("public.rezervasyonmenuler", "RezervasyonMenuTanim_Id", "public.rezervasyonmenutanim", "id");
        }
        
        /// <summary>
        /// The migrator stores this Id in its history table and orders migrations by it, so it must
        /// stay unique and keep its numeric prefix.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202111230813227_genel_duzenleme_23_11_2021_11_12"; }
        }
        
        /// <summary>
        /// Returns null, so no source model snapshot is supplied with this migration.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// Reads the resource named Target, the model snapshot EF compares with the current model
        /// to detect pending changes; the lookup fails at run time if the resource is missing.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
