/*
 * Entity Framework code-based migration that adds a price-filter table, four nullable columns and
 * their indexes, and widens the unique SirketKod index on depdevir. Up creates the fiyatfiltre
 * table with an optional link to kullanici, adds the new columns, then builds indexes and foreign
 * keys on them. Down undoes the same steps in reverse: foreign keys, indexes, columns, the table,
 * and finally the old four-column SirketKod index.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenleme_20_09 : DbMigration
    {
        public override void Up()
        {
            // The SirketKod name is reused when the index is rebuilt below, so the old index has
            // to be gone first.
            DropIndex("public.depdevir", "SirketKod");
            // The composite index named SartManule tek spans eleven columns, leaving out
            // sartmanule and guncellemetarihi. It is not declared unique, so it only speeds
            // lookups and allows duplicate rows; each date column also gets its own single-column
            // index.
            CreateTable(
                "public.fiyatfiltre",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(),
                        anlasmatarihi = c.DateTime(nullable: false, storeType: "date"),
                        satisbaslangic = c.Int(nullable: false),
                        anlasmabitistarihi = c.DateTime(nullable: false, storeType: "date"),
                        satisbitis = c.DateTime(nullable: false, storeType: "date"),
                        konaklamabaslangic = c.DateTime(nullable: false, storeType: "date"),
                        konaklamabitis = c.DateTime(nullable: false, storeType: "date"),
                        cinbaslangic = c.DateTime(nullable: false, storeType: "date"),
                        cinbitis = c.DateTime(storeType: "date"),
                        coutbaslangic = c.DateTime(storeType: "date"),
                        coutbitis = c.DateTime(storeType: "date"),
                        kayittarihi = c.DateTime(storeType: "date"),
                        oncelik = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        sartmanule = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .Index(t => new { t.anlasmatarihi, t.satisbaslangic, t.satisbitis, t.konaklamabaslangic, t.konaklamabitis, t.cinbaslangic, t.cinbitis, t.coutbaslangic, t.coutbitis, t.kullaniciid, t.anlasmabitistarihi }, name: "SartManule tek")
                .Index(t => t.anlasmabitistarihi)
                .Index(t => t.anlasmatarihi)
                .Index(t => t.satisbaslangic)
                .Index(t => t.satisbitis)
                .Index(t => t.konaklamabaslangic)
                .Index(t => t.konaklamabitis)
                .Index(t => t.cinbaslangic)
                .Index(t => t.cinbitis)
                .Index(t => t.coutbaslangic)
                .Index(t => t.coutbitis)
                .Index(t => t.guncellemetarihi);
            
            // The new columns are nullable, so existing rows take NULL and need no default value.
            AddColumn("public.paket", "depkodid", c => c.Int());
            AddColumn("public.rate", "onbreferansid", c => c.Int());
            AddColumn("public.depdevir", "islemtarihi", c => c.DateTime());
            AddColumn("public.ciktitaslak", "default", c => c.Boolean());
            // These indexes cover the columns that get foreign keys two lines below.
            CreateIndex("public.paket", "depkodid");
            CreateIndex("public.rate", "onbreferansid");
            // This runs after islemtarihi is added because the index needs that column. Uniqueness
            // is now over five columns: two rows sharing sirketid, referansid, departmananaid and
            // devirtarih are allowed if islemtarihi differs.
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi" }, unique: true, name: "SirketKod");
            AddForeignKey("public.rate", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.paket", "depkodid", "public.depkod", "id");
        }
        
        /// <summary>
        /// Foreign keys are dropped first, so the columns and table they use can be removed
        /// afterwards.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("public.fiyatfiltre", "kullaniciid", "public.kullanici");
            DropForeignKey("public.paket", "depkodid", "public.depkod");
            DropForeignKey("public.rate", "onbreferansid", "public.onbreferans");
            DropIndex("public.fiyatfiltre", new[] { "guncellemetarihi" });
            DropIndex("public.fiyatfiltre", new[] { "coutbitis" });
            DropIndex("public.fiyatfiltre", new[] { "coutbaslangic" });
            DropIndex("public.fiyatfiltre", new[] { "cinbitis" });
            DropIndex("public.fiyatfiltre", new[] { "cinbaslangic" });
            DropIndex("public.fiyatfiltre", new[] { "konaklamabitis" });
            DropIndex("public.fiyatfiltre", new[] { "konaklamabaslangic" });
            DropIndex("public.fiyatfiltre", new[] { "satisbitis" });
            DropIndex("public.fiyatfiltre", new[] { "satisbaslangic" });
            DropIndex("public.fiyatfiltre", new[] { "anlasmatarihi" });
            DropIndex("public.fiyatfiltre", new[] { "anlasmabitistarihi" });
            DropIndex("public.fiyatfiltre", "SartManule tek");
            // The five-column index is dropped before its islemtarihi column is removed.
            DropIndex("public.depdevir", "SirketKod");
            DropIndex("public.rate", new[] { "onbreferansid" });
            DropIndex("public.paket", new[] { "depkodid" });
            DropColumn("public.ciktitaslak", "default");
            DropColumn("public.depdevir", "islemtarihi");
            DropColumn("public.rate", "onbreferansid");
            DropColumn("public.paket", "depkodid");
            DropTable("public.fiyatfiltre");
            // Restoring the four-column unique index fails if rows added after Up differ only by
            // islemtarihi, such as two rows that match on the other four columns.
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih" }, unique: true, name: "SirketKod");
        }
    }
}
