/*
 * An Entity Framework code-first migration that reshapes tables in the "public" schema. Up removes
 * the referans links from the stock, recipe, transfer and count tables and drops the sayimhrkdetay
 * table. It then creates crmwebayar, adds nullable columns, narrows two timestamps to plain dates
 * and rebuilds the SirketKod unique indexes. Down restores the old schema step by step but not the
 * data that Up removed. In both directions a foreign key or index is removed before the column or
 * table it uses, and created only after that column exists.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_09_03_2022 : DbMigration
    {
        /// <summary>
        /// Steps run top to bottom, and each step depends on the steps before it having cleared
        /// constraints and indexes.
        /// </summary>
        public override void Up()
        {
            // These foreign keys go first, because the DropColumn and DropTable calls at the end
            // would fail while a constraint still points at those columns.
            DropForeignKey("public.depdevir", "referansid", "public.referans");
            DropForeignKey("public.recetehrkdetay", "alanreferansid", "public.referans");
            DropForeignKey("public.stokhrkdetay", "alanreferansid", "public.referans");
            DropForeignKey("public.stokhrkdetay", "verenreferansid", "public.referans");
            DropForeignKey("public.sayimhrkana", "referansid", "public.referans");
            // All five foreign keys of sayimhrkdetay go here, so that the table can be dropped at
            // the end of Up.
            DropForeignKey("public.sayimhrkdetay", "departmanid", "public.departmanana");
            DropForeignKey("public.sayimhrkdetay", "referansid", "public.referans");
            DropForeignKey("public.sayimhrkdetay", "sayimhrkanaid", "public.sayimhrkana");
            DropForeignKey("public.sayimhrkdetay", "sirketid", "public.sirket");
            DropForeignKey("public.sayimhrkdetay", "urunid", "public.urun");
            // Each of these SirketKod indexes is dropped and then recreated further down. The
            // stokhrkana and recetehrkana indexes contain the date columns that are altered below.
            DropIndex("public.stokhrkana", "SirketKod");
            DropIndex("public.recetehrkana", "SirketKod");
            DropIndex("public.recetehrkdetay", new[] { "alanreferansid" });
            // The old depdevir SirketKod index includes referansid, as Down shows. It is rebuilt
            // below without that column.
            DropIndex("public.depdevir", "SirketKod");
            DropIndex("public.stokhrkdetay", new[] { "verenreferansid" });
            DropIndex("public.stokhrkdetay", new[] { "alanreferansid" });
            DropIndex("public.sayimhrkana", new[] { "referansid" });
            DropIndex("public.sayimhrkdetay", "SirketKod");
            DropIndex("public.sayimhrkdetay", new[] { "referansid" });
            DropIndex("public.sayimhrkdetay", new[] { "guncellemetarihi" });
            // A new table whose only required link is sirketid, with cascade delete, so deleting a
            // sirket row deletes its crmwebayar rows. The other three links are nullable and have
            // no cascade. Its SirketKod index is not unique.
            CreateTable(
                "public.crmwebayar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmyorumkaynakid = c.Int(),
                        crmdepartmanid = c.Int(),
                        crmbildirimturid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        tipid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        iptal = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmbildirimtur", t => t.crmbildirimturid)
                .ForeignKey("public.crmdepartman", t => t.crmdepartmanid)
                .ForeignKey("public.crmyorumkaynak", t => t.crmyorumkaynakid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.crmyorumkaynakid)
                .Index(t => t.crmdepartmanid)
                .Index(t => t.crmbildirimturid)
                .Index(t => t.sirketid, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Every added column is nullable, so existing rows get NULL and no default value is
            // needed.
            AddColumn("public.rapor", "gelfiltetip", c => c.Int());
            AddColumn("public.rapor", "gelfiltresifir", c => c.Boolean());
            AddColumn("public.anket", "dilkodu", c => c.String());
            AddColumn("public.stokhrkana", "islemtarih", c => c.DateTime());
            AddColumn("public.stokhrkana", "aciklama", c => c.String());
            AddColumn("public.stokhrkdetay", "aciklama", c => c.String());
            AddColumn("public.stokhrkdetay", "recetehrkdetayid", c => c.Int());
            // The "date" store type keeps only the calendar day, so any time of day in existing
            // values is dropped. Two rows with the same sirketid, no and fistipid on the same day
            // then share a key, and the unique index at the next steps would fail to build.
            AlterColumn("public.stokhrkana", "fistarih", c => c.DateTime(nullable: false, storeType: "date"));
            AlterColumn("public.recetehrkana", "tarih", c => c.DateTime(nullable: false, storeType: "date"));
            // The column lists match the dropped indexes, so only the altered date type differs.
            CreateIndex("public.stokhrkana", new[] { "sirketid", "no", "fistarih", "fistipid" }, unique: true, name: "SirketKod");
            CreateIndex("public.recetehrkana", new[] { "sirketid", "no", "tarih" }, unique: true, name: "SirketKod");
            // Uniqueness now covers five columns instead of six. Rows that differed only in
            // referansid become duplicates, and creating the index fails on them.
            CreateIndex("public.depdevir", new[] { "sirketid", "departmananaid", "devirtarih", "islemtarihi", "stokhrkanano" }, unique: true, name: "SirketKod");
            // The index comes before the foreign key. The column is nullable and has no cascade,
            // so existing rows keep NULL.
            CreateIndex("public.stokhrkdetay", "recetehrkdetayid");
            AddForeignKey("public.stokhrkdetay", "recetehrkdetayid", "public.recetehrkdetay", "id");
            // These columns can be dropped only because their foreign keys and indexes were
            // removed at the top. Their values are lost, and Down brings the columns back empty.
            DropColumn("public.recetehrkdetay", "alanreferansid");
            DropColumn("public.depdevir", "referansid");
            DropColumn("public.stokhrkdetay", "verenreferansid");
            DropColumn("public.stokhrkdetay", "alanreferansid");
            DropColumn("public.sayimhrkana", "referansid");
            // Dropped last, after its foreign keys and indexes are gone. Its rows are not
            // recreated by Down.
            DropTable("public.sayimhrkdetay");
        }
        
        /// <summary>
        /// Down mirrors Up. Objects that Up created are removed, and objects that Up removed are
        /// rebuilt empty.
        /// </summary>
        public override void Down()
        {
            // The table is created with only its primary key. Its indexes and foreign keys are
            // added at the end of Down, after every referenced table and column exists again.
            CreateTable(
                "public.sayimhrkdetay",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sayimhrkanaid = c.Int(nullable: false),
                        referansid = c.Int(),
                        sayimmiktari = c.Single(nullable: false),
                        gelgrup = c.Int(),
                        departmanid = c.Int(nullable: false),
                        gelkat = c.Int(),
                        urunid = c.Int(nullable: false),
                        gelgoster = c.Int(),
                        kullaniciad = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        iptal = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // The restored referans columns are nullable, so they can be re-added to tables that
            // already hold rows, all of which get NULL.
            AddColumn("public.sayimhrkana", "referansid", c => c.Int());
            AddColumn("public.stokhrkdetay", "alanreferansid", c => c.Int());
            AddColumn("public.stokhrkdetay", "verenreferansid", c => c.Int());
            AddColumn("public.depdevir", "referansid", c => c.Int());
            AddColumn("public.recetehrkdetay", "alanreferansid", c => c.Int());
            // The crmwebayar foreign keys and indexes must go before the table is dropped below.
            DropForeignKey("public.crmwebayar", "sirketid", "public.sirket");
            DropForeignKey("public.crmwebayar", "crmyorumkaynakid", "public.crmyorumkaynak");
            DropForeignKey("public.crmwebayar", "crmdepartmanid", "public.crmdepartman");
            DropForeignKey("public.crmwebayar", "crmbildirimturid", "public.crmbildirimtur");
            DropForeignKey("public.stokhrkdetay", "recetehrkdetayid", "public.recetehrkdetay");
            DropIndex("public.crmwebayar", new[] { "guncellemetarihi" });
            DropIndex("public.crmwebayar", "SirketKod");
            DropIndex("public.crmwebayar", new[] { "crmbildirimturid" });
            DropIndex("public.crmwebayar", new[] { "crmdepartmanid" });
            DropIndex("public.crmwebayar", new[] { "crmyorumkaynakid" });
            DropIndex("public.stokhrkdetay", new[] { "recetehrkdetayid" });
            DropIndex("public.depdevir", "SirketKod");
            DropIndex("public.recetehrkana", "SirketKod");
            DropIndex("public.stokhrkana", "SirketKod");
            // The columns return to the default DateTime store type. Time-of-day values cut off by
            // Up do not come back.
            AlterColumn("public.recetehrkana", "tarih", c => c.DateTime(nullable: false));
            AlterColumn("public.stokhrkana", "fistarih", c => c.DateTime(nullable: false));
            DropColumn("public.stokhrkdetay", "recetehrkdetayid");
            DropColumn("public.stokhrkdetay", "aciklama");
            DropColumn("public.stokhrkana", "aciklama");
            DropColumn("public.stokhrkana", "islemtarih");
            DropColumn("public.anket", "dilkodu");
            DropColumn("public.rapor", "gelfiltresifir");
            DropColumn("public.rapor", "gelfiltetip");
            DropTable("public.crmwebayar");
            // The sayimhrkdetay indexes match the ones that Up dropped, including its four-column
            // unique SirketKod.
            CreateIndex("public.sayimhrkdetay", "guncellemetarihi");
            CreateIndex("public.sayimhrkdetay", "referansid");
            CreateIndex("public.sayimhrkdetay", new[] { "sirketid", "sayimhrkanaid", "urunid", "departmanid" }, unique: true, name: "SirketKod");
            CreateIndex("public.sayimhrkana", "referansid");
            CreateIndex("public.stokhrkdetay", "alanreferansid");
            CreateIndex("public.stokhrkdetay", "verenreferansid");
            // The depdevir key gets referansid back as its second column, giving again the
            // six-column form that Up replaced.
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi", "stokhrkanano" }, unique: true, name: "SirketKod");
            CreateIndex("public.recetehrkdetay", "alanreferansid");
            // The stokhrkana and recetehrkana indexes are rebuilt with the same columns as in Up.
            CreateIndex("public.recetehrkana", new[] { "sirketid", "no", "tarih" }, unique: true, name: "SirketKod");
            CreateIndex("public.stokhrkana", new[] { "sirketid", "no", "fistarih", "fistipid" }, unique: true, name: "SirketKod");
            // Foreign keys come last because they need both the referencing columns and the
            // referenced tables. sayimhrkdetay rows cascade on delete of their sirket or
            // sayimhrkana row.
            AddForeignKey("public.sayimhrkdetay", "urunid", "public.urun", "id");
            AddForeignKey("public.sayimhrkdetay", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.sayimhrkdetay", "sayimhrkanaid", "public.sayimhrkana", "id", cascadeDelete: true);
            AddForeignKey("public.sayimhrkdetay", "referansid", "public.referans", "id");
            AddForeignKey("public.sayimhrkdetay", "departmanid", "public.departmanana", "id");
            AddForeignKey("public.sayimhrkana", "referansid", "public.referans", "id");
            AddForeignKey("public.stokhrkdetay", "verenreferansid", "public.referans", "id");
            AddForeignKey("public.stokhrkdetay", "alanreferansid", "public.referans", "id");
            AddForeignKey("public.recetehrkdetay", "alanreferansid", "public.referans", "id");
            AddForeignKey("public.depdevir", "referansid", "public.referans", "id");
        }
    }
}
