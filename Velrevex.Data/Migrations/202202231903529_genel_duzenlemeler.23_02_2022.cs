/*
 * An Entity Framework 6 code-first migration that moves recipe links from pointing straight at
 * recete and posdep to pointing at a new header table, recetebaglantiana, which now holds the
 * recipe, POS and company references. recetehrkdetay likewise drops its own department and
 * reference columns for a link to that header. It also adds a grouping table for sayimhrkana and a
 * few standalone columns. Up applies the change and Down reverses it. In each direction,
 * constraints and indexes on a column are removed before the column or table itself, and tables
 * and columns exist before any foreign key points at them.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler23_02_2022 : DbMigration
    {
        /// <summary>
        /// Every foreign key and index that touches a column removed at the end of this method is
        /// dropped first, because a column cannot be dropped while a constraint still depends on
        /// it.
        /// </summary>
        public override void Up()
        {
            DropForeignKey("public.recetehrkdetay", "verendepartmanid", "public.departmanana");
            DropForeignKey("public.recetehrkdetay", "verenreferansid", "public.referans");
            DropForeignKey("public.stokhrkdetay", "birimid", "public.birim");
            DropForeignKey("public.recetebaglanti", "posdepid", "public.posdep");
            DropForeignKey("public.recetebaglanti", "receteid", "public.recete");
            // The old SirketKod index on recetebaglanti spans receteid and posdepid, as Down
            // shows, so it must go before those columns do; it is rebuilt further down with
            // recetebaglantianaid in their place.
            DropIndex("public.recetebaglanti", "SirketKod");
            DropIndex("public.recetehrkdetay", new[] { "verendepartmanid" });
            DropIndex("public.recetehrkdetay", new[] { "verenreferansid" });
            DropIndex("public.stokhrkdetay", new[] { "birimid" });
            // Dropped here so it can be rebuilt further down with sirano as a fourth key column.
            DropIndex("public.receteicerik", "SirketKod");
            // Header row for a group of recipe links. SirketKod makes the code unique per company,
            // POS code and POS department. Deleting a company or a recipe cascades to its headers,
            // while posdep and possatkod links do not cascade.
            CreateTable(
                "public.recetebaglantiana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        possatkodid = c.Int(),
                        posdepid = c.Int(),
                        departmanid = c.Int(),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        aktif = c.Boolean(nullable: false),
                        receteid = c.Int(nullable: false),
                        referansid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellemekullanicikod = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posdep", t => t.posdepid)
                .ForeignKey("public.possatkod", t => t.possatkodid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.recete", t => t.receteid, cascadeDelete: true)
                .Index(t => t.receteid)
                .Index(t => new { t.sirketid, t.kodu, t.possatkodid, t.posdepid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // sayimid carries no foreign key or index here; the table is linked only from
            // sayimhrkana through the column and key added below.
            CreateTable(
                "public.sayimhrkanagrup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sayimid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellemekullanicikod = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // Each nullable column added here leaves existing rows with null, so no default is
            // needed.
            AddColumn("public.rapor", "gelfiltre", c => c.Boolean());
            AddColumn("public.recetebaglanti", "recetebaglantianaid", c => c.Int());
            AddColumn("public.recetehrkdetay", "recetebaglantianaid", c => c.Int());
            AddColumn("public.posdep", "posdeptipi", c => c.Int());
            AddColumn("public.posdep", "referansid", c => c.Int());
            AddColumn("public.possipdetay", "stokhrkanaid", c => c.Int());
            // Existing rows were already unique on sirketid, receteid and urunid under the old
            // index, so adding sirano to the key at the rebuilt index cannot cause a clash among
            // them, whatever value sirano takes.
            AddColumn("public.receteicerik", "sirano", c => c.Int(nullable: false));
            AddColumn("public.receteicerik", "vbtoplammiktar", c => c.Single(nullable: false));
            AddColumn("public.sayimhrkana", "sayimhrkanagrupid", c => c.Int());
            CreateIndex("public.posdep", "referansid");
            CreateIndex("public.possipdetay", "stokhrkanaid");
            CreateIndex("public.recetehrkdetay", "recetebaglantianaid");
            // recetebaglantianaid replaces both receteid and posdepid in the key, so a link's
            // recipe and POS department now come from its header row.
            CreateIndex("public.recetebaglanti", new[] { "sirketid", "recetebaglantianaid", "receteicerikid", "tuketimdepartmaniid", "gelirdepartmaniid" }, unique: true, name: "SirketKod");
            // The same product may now appear more than once in a recipe if sirano differs; for
            // example, (1, 5, 9, 1) and (1, 5, 9, 2) are both allowed.
            CreateIndex("public.receteicerik", new[] { "sirketid", "receteid", "urunid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.sayimhrkana", "sayimhrkanagrupid");
            // Added only after recetebaglantiana exists and the referencing columns and indexes
            // are in place; none of these keys cascades on delete.
            AddForeignKey("public.recetehrkdetay", "recetebaglantianaid", "public.recetebaglantiana", "id");
            AddForeignKey("public.possipdetay", "stokhrkanaid", "public.stokhrkana", "id");
            AddForeignKey("public.posdep", "referansid", "public.referans", "id");
            AddForeignKey("public.recetebaglanti", "recetebaglantianaid", "public.recetebaglantiana", "id");
            AddForeignKey("public.sayimhrkana", "sayimhrkanagrupid", "public.sayimhrkanagrup", "id");
            // These drops come last, once every key and index on them has been removed above.
            DropColumn("public.recetebaglanti", "receteid");
            DropColumn("public.recetebaglanti", "posdepid");
            DropColumn("public.recetehrkdetay", "verendepartmanid");
            DropColumn("public.recetehrkdetay", "verenreferansid");
            DropColumn("public.stokhrkdetay", "birimid");
            DropColumn("public.stokhrkdetay", "ekmiktar");
            DropColumn("public.stokhrkdetay", "ekmiktartutar");
        }
        
        /// <summary>
        /// Reverses Up in roughly the opposite order. The dropped columns return first so that the
        /// indexes and keys rebuilt at the end have something to reference. Keys into
        /// recetebaglantiana and sayimhrkanagrup are dropped before those tables are.
        /// </summary>
        public override void Down()
        {
            AddColumn("public.stokhrkdetay", "ekmiktartutar", c => c.Double());
            AddColumn("public.stokhrkdetay", "ekmiktar", c => c.Single());
            // Restored as non-nullable and, further down, bound to birim with cascade delete, as
            // it was before Up.
            AddColumn("public.stokhrkdetay", "birimid", c => c.Int(nullable: false));
            AddColumn("public.recetehrkdetay", "verenreferansid", c => c.Int());
            AddColumn("public.recetehrkdetay", "verendepartmanid", c => c.Int());
            AddColumn("public.recetebaglanti", "posdepid", c => c.Int());
            AddColumn("public.recetebaglanti", "receteid", c => c.Int());
            DropForeignKey("public.sayimhrkana", "sayimhrkanagrupid", "public.sayimhrkanagrup");
            DropForeignKey("public.recetebaglantiana", "receteid", "public.recete");
            DropForeignKey("public.recetebaglantiana", "sirketid", "public.sirket");
            DropForeignKey("public.recetebaglanti", "recetebaglantianaid", "public.recetebaglantiana");
            DropForeignKey("public.recetebaglantiana", "possatkodid", "public.possatkod");
            DropForeignKey("public.recetebaglantiana", "posdepid", "public.posdep");
            DropForeignKey("public.posdep", "referansid", "public.referans");
            DropForeignKey("public.possipdetay", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.recetehrkdetay", "recetebaglantianaid", "public.recetebaglantiana");
            // Every index on the two new tables and their linking columns is removed before the
            // columns and tables below are dropped.
            DropIndex("public.sayimhrkanagrup", new[] { "guncellemetarihi" });
            DropIndex("public.sayimhrkana", new[] { "sayimhrkanagrupid" });
            DropIndex("public.receteicerik", "SirketKod");
            DropIndex("public.recetebaglanti", "SirketKod");
            DropIndex("public.recetehrkdetay", new[] { "recetebaglantianaid" });
            DropIndex("public.possipdetay", new[] { "stokhrkanaid" });
            DropIndex("public.posdep", new[] { "referansid" });
            DropIndex("public.recetebaglantiana", new[] { "guncellemetarihi" });
            DropIndex("public.recetebaglantiana", "SirketKod");
            DropIndex("public.recetebaglantiana", new[] { "receteid" });
            DropColumn("public.sayimhrkana", "sayimhrkanagrupid");
            DropColumn("public.receteicerik", "vbtoplammiktar");
            DropColumn("public.receteicerik", "sirano");
            DropColumn("public.possipdetay", "stokhrkanaid");
            DropColumn("public.posdep", "referansid");
            DropColumn("public.posdep", "posdeptipi");
            DropColumn("public.recetehrkdetay", "recetebaglantianaid");
            DropColumn("public.recetebaglanti", "recetebaglantianaid");
            DropColumn("public.rapor", "gelfiltre");
            // Safe to drop only now, after every foreign key that pointed at these tables was
            // removed above.
            DropTable("public.sayimhrkanagrup");
            DropTable("public.recetebaglantiana");
            // Without sirano, this unique index can be created only if no two rows share sirketid,
            // receteid and urunid, which Up allowed once they differed in sirano.
            CreateIndex("public.receteicerik", new[] { "sirketid", "receteid", "urunid" }, unique: true, name: "SirketKod");
            CreateIndex("public.stokhrkdetay", "birimid");
            CreateIndex("public.recetehrkdetay", "verenreferansid");
            CreateIndex("public.recetehrkdetay", "verendepartmanid");
            // Restores the earlier key shape, in which receteid and posdepid sat directly in the
            // link row's unique index.
            CreateIndex("public.recetebaglanti", new[] { "sirketid", "receteid", "receteicerikid", "posdepid", "tuketimdepartmaniid", "gelirdepartmaniid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.recetebaglanti", "receteid", "public.recete", "id");
            AddForeignKey("public.recetebaglanti", "posdepid", "public.posdep", "id");
            // Only this restored key cascades deletes, matching the birim relationship that Up
            // removed.
            AddForeignKey("public.stokhrkdetay", "birimid", "public.birim", "id", cascadeDelete: true);
            AddForeignKey("public.recetehrkdetay", "verenreferansid", "public.referans", "id");
            AddForeignKey("public.recetehrkdetay", "verendepartmanid", "public.departmanana", "id");
        }
    }
}
