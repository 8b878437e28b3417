/*
 * An Entity Framework code-based migration. Up adds recipe tables (recete, receteicerik,
 * recetebaglanti), a share table, a posting-date table and several nullable columns, and makes
 * rezervasyon.rezervasyonodaid optional. Down undoes these steps in reverse. It removes foreign
 * keys first, then indexes, columns and tables, and last restores the required room column with
 * its cascading key. Each step in Down mirrors one in Up, so a change to Up needs the matching
 * change in Down or a rollback will leave the schema out of step.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_28_07 : DbMigration
    {
        /// <summary>
        /// The room foreign key and its index are dropped before the AlterColumn further down, so
        /// the column is changed while nothing depends on it. Both are recreated at the end, but
        /// the new key has no cascadeDelete. After this migration, deleting an oda row no longer
        /// removes its reservations, unlike the key that Down restores.
        /// </summary>
        public override void Up()
        {
            DropForeignKey("public.rezervasyon", "rezervasyonodaid", "public.oda");
            DropIndex("public.rezervasyon", new[] { "rezervasyonodaid" });
            // sirketid here has no foreign key and no index; only guncellemetarihi is indexed. The
            // table has to exist before geceleme.shareid is linked to it further down.
            CreateTable(
                "public.share",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // The unique SirketKod index on (sirketid, kodu) lets each company use a recipe code
            // once, and the same code can appear under different companies. Deleting a sirket
            // cascades to its recipes. urunid is optional and does not cascade. Both department
            // ids are plain integers with no foreign key in this table.
            CreateTable(
                "public.recete",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        urunid = c.Int(),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        aktif = c.Boolean(nullable: false),
                        tuketimdepartmaniid = c.Int(nullable: false),
                        gelirdepartmaniid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.urun", t => t.urunid)
                .Index(t => t.urunid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // This table references departmanana twice, once through gelirdepartmaniid and once
            // through tuketimdepartmaniid. Only the sirketid key cascades, so deleting a recipe,
            // recipe line or posdep row that is still linked here is blocked by its key. SirketKod
            // makes the full six-column combination unique per company.
            CreateTable(
                "public.recetebaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        receteid = c.Int(),
                        tuketimdepartmaniid = c.Int(),
                        gelirdepartmaniid = c.Int(),
                        receteicerikid = c.Int(),
                        posdepid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        posdepkod = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.departmanana", t => t.gelirdepartmaniid)
                .ForeignKey("public.posdep", t => t.posdepid)
                .ForeignKey("public.recete", t => t.receteid)
                .ForeignKey("public.receteicerik", t => t.receteicerikid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.departmanana", t => t.tuketimdepartmaniid)
                .Index(t => new { t.sirketid, t.receteid, t.receteicerikid, t.posdepid, t.tuketimdepartmaniid, t.gelirdepartmaniid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Lines cascade from recete, so deleting a recipe deletes its lines. The unique index
            // allows each urunid once per recipe within a company. miktar, birimfiyat and tutar
            // are stored as separate doubles, and no rule here ties one to the others.
            CreateTable(
                "public.receteicerik",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        urunid = c.Int(),
                        miktar = c.Double(nullable: false),
                        birimfiyat = c.Double(nullable: false),
                        tutar = c.Double(nullable: false),
                        receteid = c.Int(nullable: false),
                        birimid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.recete", t => t.receteid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.urun", t => t.urunid)
                .Index(t => new { t.sirketid, t.receteid, t.urunid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // SirketKod is unique on sirketid alone, so each company can have at most one row in
            // this table whatever its depkodid. Both dates use the date store type, so any time
            // part is not kept. Deleting either the company or the depkod row removes the row.
            CreateTable(
                "public.postingtarih",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tarih = c.DateTime(nullable: false, storeType: "date"),
                        postingtarih = c.DateTime(nullable: false, storeType: "date"),
                        sirketid = c.Int(nullable: false),
                        depkodid = c.Int(nullable: false),
                        postingsayi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.depkod", t => t.depkodid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.depkodid)
                .Index(t => t.sirketid, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Every added column is nullable and has no default, so existing rows get null and the
            // ALTER needs no backfill.
            AddColumn("public.geceleme", "shareid", c => c.Int());
            AddColumn("public.rezdetayek", "gercektutar", c => c.Double());
            AddColumn("public.rezdetayek", "nettutar", c => c.Double());
            AddColumn("public.rezdetayek", "dovizid", c => c.Int());
            AddColumn("public.rezdetayek", "sabitfiyat", c => c.Boolean());
            AddColumn("public.urun", "porsiyon", c => c.Double());
            AddColumn("public.urun", "receteharekettipi", c => c.Int());
            AddColumn("public.possipana", "posiptalsebepid", c => c.Int());
            AddColumn("public.possipdetay", "posiptalsebepid", c => c.Int());
            AddColumn("public.posiptalsebep", "posiptaltipi", c => c.Int());
            // Making the room id nullable lets a reservation exist without an oda. The index and
            // key dropped at the start of Up are rebuilt on the changed column below.
            AlterColumn("public.rezervasyon", "rezervasyonodaid", c => c.Int());
            // The index gets an explicit name, so Down must drop it by that same name rather than
            // by column.
            CreateIndex("public.geceleme", "shareid", name: "GecelemeSahreId");
            CreateIndex("public.rezervasyon", "rezervasyonodaid");
            CreateIndex("public.rezdetayek", "dovizid");
            CreateIndex("public.possipana", "posiptalsebepid");
            CreateIndex("public.possipdetay", "posiptalsebepid");
            // Keys are added after their indexes and columns exist. None of them sets
            // cascadeDelete, so deleting a referenced doviz, share, posiptalsebep or oda row is
            // blocked while rows still point to it.
            AddForeignKey("public.rezdetayek", "dovizid", "public.doviz", "id");
            AddForeignKey("public.geceleme", "shareid", "public.share", "id");
            AddForeignKey("public.possipana", "posiptalsebepid", "public.posiptalsebep", "id");
            AddForeignKey("public.possipdetay", "posiptalsebepid", "public.posiptalsebep", "id");
            AddForeignKey("public.rezervasyon", "rezervasyonodaid", "public.oda", "id");
        }
        
        /// <summary>
        /// Down first drops every foreign key this migration touches, including the reshaped room
        /// key. This clears the dependencies before the indexes, columns and tables they rely on
        /// are removed.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("public.rezervasyon", "rezervasyonodaid", "public.oda");
            DropForeignKey("public.postingtarih", "sirketid", "public.sirket");
            DropForeignKey("public.postingtarih", "depkodid", "public.depkod");
            DropForeignKey("public.recete", "urunid", "public.urun");
            DropForeignKey("public.recete", "sirketid", "public.sirket");
            DropForeignKey("public.recetebaglanti", "tuketimdepartmaniid", "public.departmanana");
            DropForeignKey("public.recetebaglanti", "sirketid", "public.sirket");
            DropForeignKey("public.receteicerik", "urunid", "public.urun");
            DropForeignKey("public.receteicerik", "sirketid", "public.sirket");
            DropForeignKey("public.recetebaglanti", "receteicerikid", "public.receteicerik");
            DropForeignKey("public.receteicerik", "receteid", "public.recete");
            DropForeignKey("public.recetebaglanti", "receteid", "public.recete");
            DropForeignKey("public.recetebaglanti", "posdepid", "public.posdep");
            DropForeignKey("public.possipdetay", "posiptalsebepid", "public.posiptalsebep");
            DropForeignKey("public.possipana", "posiptalsebepid", "public.posiptalsebep");
            DropForeignKey("public.recetebaglanti", "gelirdepartmaniid", "public.departmanana");
            DropForeignKey("public.geceleme", "shareid", "public.share");
            DropForeignKey("public.rezdetayek", "dovizid", "public.doviz");
            // Named indexes (SirketKod, GecelemeSahreId) are dropped by name; the others are
            // dropped by their column list.
            DropIndex("public.postingtarih", new[] { "guncellemetarihi" });
            DropIndex("public.postingtarih", "SirketKod");
            DropIndex("public.postingtarih", new[] { "depkodid" });
            DropIndex("public.receteicerik", new[] { "guncellemetarihi" });
            DropIndex("public.receteicerik", "SirketKod");
            DropIndex("public.possipdetay", new[] { "posiptalsebepid" });
            DropIndex("public.possipana", new[] { "posiptalsebepid" });
            DropIndex("public.recetebaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.recetebaglanti", "SirketKod");
            DropIndex("public.recete", new[] { "guncellemetarihi" });
            DropIndex("public.recete", "SirketKod");
            DropIndex("public.recete", new[] { "urunid" });
            DropIndex("public.share", new[] { "guncellemetarihi" });
            DropIndex("public.rezdetayek", new[] { "dovizid" });
            DropIndex("public.rezervasyon", new[] { "rezervasyonodaid" });
            DropIndex("public.geceleme", "GecelemeSahreId");
            // This ALTER back to NOT NULL fails if any reservation has a null rezervasyonodaid, so
            // such rows have to be filled or removed before rolling back.
            AlterColumn("public.rezervasyon", "rezervasyonodaid", c => c.Int(nullable: false));
            DropColumn("public.posiptalsebep", "posiptaltipi");
            DropColumn("public.possipdetay", "posiptalsebepid");
            DropColumn("public.possipana", "posiptalsebepid");
            DropColumn("public.urun", "receteharekettipi");
            DropColumn("public.urun", "porsiyon");
            DropColumn("public.rezdetayek", "sabitfiyat");
            DropColumn("public.rezdetayek", "dovizid");
            DropColumn("public.rezdetayek", "nettutar");
            DropColumn("public.rezdetayek", "gercektutar");
            DropColumn("public.geceleme", "shareid");
            // Tables are dropped only after all keys between them are gone, so their order in this
            // list does not depend on the references among them.
            DropTable("public.postingtarih");
            DropTable("public.receteicerik");
            DropTable("public.recetebaglanti");
            DropTable("public.recete");
            DropTable("public.share");
            // The index and the original cascading key on the room column are restored last,
            // because the column has its non-null form again only once the AlterColumn above has
            // run.
            CreateIndex("public.rezervasyon", "rezervasyonodaid");
            AddForeignKey("public.rezervasyon", "rezervasyonodaid", "public.oda", "id", cascadeDelete: true);
        }
    }
}
