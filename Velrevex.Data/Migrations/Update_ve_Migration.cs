/*
 * Entity Framework 6 code-first migration that changes the schema of a PostgreSQL "public" schema.
 * Up adds a table personelsirketek keyed by the personelsirket id. It adds columns, indexes and
 * foreign keys to puantaj, puantajtahakkuk, paket and personelsirket, then drops four columns from
 * personelsirket. Down undoes each step in mirror order. In both methods, constraints and indexes
 * come off before the columns or table they use are dropped, and they are only created once their
 * columns exist.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update_ve_Migration : DbMigration
    {
        /// <summary>
        /// The steps run in a fixed order: remove keys and indexes on the personelsirket columns
        /// that will go, create the table, add columns, index them, link them, and drop the old
        /// columns last.
        /// </summary>
        public override void Up()
        {
            // Constraints and indexes on pkanunid and pbelgeid are removed first, so the
            // DropColumn calls at the end of Up act on bare columns.
            DropForeignKey("public.personelsirket", "pbelgeid", "public.pbelge");
            DropForeignKey("public.personelsirket", "pkanunid", "public.pkanun");
            DropIndex("public.personelsirket", new[] { "pkanunid" });
            DropIndex("public.personelsirket", new[] { "pbelgeid" });
            // id has no identity, so it is both the primary key and a foreign key to
            // personelsirket, giving at most one row per personelsirket row. The pbelge and pkanun
            // keys cascade, so deleting one of those rows deletes the matching rows here. The
            // personelsirket key does not cascade, so a personelsirket row cannot be deleted while
            // a row here points to it. belgecalismadi is the only nullable column.
            CreateTable(
                "public.personelsirketek",
                c => new
                    {
                        id = c.Int(nullable: false),
                        pkanunid = c.Int(nullable: false),
                        ucretiusd = c.Decimal(nullable: false, precision: 18, scale: 2),
                        pbelgeid = c.Int(nullable: false),
                        fazlamesaioran = c.Int(nullable: false),
                        fazlamesaicalismadi = c.Boolean(nullable: false),
                        basardiligiprimicalismadi = c.Boolean(nullable: false),
                        inakdayitutari = c.Int(nullable: false),
                        gunayagibakilacakucret = c.Int(nullable: false),
                        giydirilmisucretbrutmu = c.String(),
                        belgecalismadi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.pbelge", t => t.pbelgeid, cascadeDelete: true)
                .ForeignKey("public.pkanun", t => t.pkanunid, cascadeDelete: true)
                .ForeignKey("public.personelsirket", t => t.id)
                .Index(t => t.id)
                .Index(t => t.pkanunid)
                .Index(t => t.pbelgeid)
                .Index(t => t.guncellemetarihi);
            
            // Nullable, so existing paket rows get NULL rather than needing a value.
            AddColumn("public.paket", "ilave", c => c.Boolean());
            // This column is not-null and no default is given here, so the value existing rows
            // receive depends on the provider. The foreign key added below requires each value to
            // match a pdepkod id.
            AddColumn("public.personelsirket", "pdepkodid", c => c.Int(nullable: false));
            AddColumn("public.puantaj", "agiyok", c => c.Boolean(nullable: false));
            AddColumn("public.puantaj", "esicalismiyor", c => c.Boolean(nullable: false));
            AddColumn("public.puantaj", "agicocuk", c => c.Int(nullable: false));
            // precision 18 and scale 2 allow at most 16 digits before the point and 2 after, so
            // the largest value is 9999999999999999.99.
            AddColumn("public.puantaj", "agioran", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("public.puantaj", "besoran", c => c.Int(nullable: false));
            AddColumn("public.puantaj", "pkanunid", c => c.Int(nullable: false));
            AddColumn("public.puantaj", "pbelgeid", c => c.Int(nullable: false));
            AddColumn("public.puantaj", "eksikgun", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            // Nullable, so a puantaj row may have no reason set, and the key added for it below
            // does not cascade.
            AddColumn("public.puantaj", "peksiknedenid", c => c.Int());
            AddColumn("public.puantaj", "eksikistirahatcalismadi", c => c.Boolean(nullable: false));
            AddColumn("public.puantaj", "cikisgunbesondendi", c => c.Boolean(nullable: false));
            AddColumn("public.puantaj", "pdepkodid", c => c.Int(nullable: false));
            AddColumn("public.puantajtahakkuk", "toplamkazanc", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("public.puantajtahakkuk", "bestutar", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            // Indexes are created only after AddColumn has made their columns.
            CreateIndex("public.personelsirket", "pdepkodid");
            CreateIndex("public.puantaj", "pkanunid");
            CreateIndex("public.puantaj", "pbelgeid");
            CreateIndex("public.puantaj", "peksiknedenid");
            CreateIndex("public.puantaj", "pdepkodid");
            // With cascadeDelete, deleting a pdepkod row also deletes the personelsirket rows that
            // point to it, and also the puantaj rows, through the key on pdepkodid two lines down.
            AddForeignKey("public.personelsirket", "pdepkodid", "public.pdepkod", "id", cascadeDelete: true);
            AddForeignKey("public.puantaj", "pbelgeid", "public.pbelge", "id", cascadeDelete: true);
            AddForeignKey("public.puantaj", "pdepkodid", "public.pdepkod", "id", cascadeDelete: true);
            // There is no cascade here, so a peksikneden row cannot be deleted while any puantaj
            // row still refers to it.
            AddForeignKey("public.puantaj", "peksiknedenid", "public.peksikneden", "id");
            AddForeignKey("public.puantaj", "pkanunid", "public.pkanun", "id", cascadeDelete: true);
            // These are dropped last. ucret and ucrettipi had no key or index, so nothing had to
            // be removed before them.
            DropColumn("public.personelsirket", "ucrettipi");
            DropColumn("public.personelsirket", "ucret");
            DropColumn("public.personelsirket", "pkanunid");
            DropColumn("public.personelsirket", "pbelgeid");
        }
        
        /// <summary>
        /// Down restores the schema but not the data. The re-added personelsirket columns start
        /// empty of their old values, and every column and table that Up added is dropped.
        /// </summary>
        public override void Down()
        {
            AddColumn("public.personelsirket", "pbelgeid", c => c.Int(nullable: false));
            AddColumn("public.personelsirket", "pkanunid", c => c.Int(nullable: false));
            AddColumn("public.personelsirket", "ucret", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("public.personelsirket", "ucrettipi", c => c.Int(nullable: false));
            DropForeignKey("public.puantaj", "pkanunid", "public.pkanun");
            DropForeignKey("public.puantaj", "peksiknedenid", "public.peksikneden");
            DropForeignKey("public.puantaj", "pdepkodid", "public.pdepkod");
            DropForeignKey("public.puantaj", "pbelgeid", "public.pbelge");
            // This key must be dropped before DropTable removes personelsirketek below.
            DropForeignKey("public.personelsirketek", "id", "public.personelsirket");
            DropForeignKey("public.personelsirketek", "pkanunid", "public.pkanun");
            DropForeignKey("public.personelsirketek", "pbelgeid", "public.pbelge");
            DropForeignKey("public.personelsirket", "pdepkodid", "public.pdepkod");
            DropIndex("public.puantaj", new[] { "pdepkodid" });
            DropIndex("public.puantaj", new[] { "peksiknedenid" });
            DropIndex("public.puantaj", new[] { "pbelgeid" });
            DropIndex("public.puantaj", new[] { "pkanunid" });
            DropIndex("public.personelsirketek", new[] { "guncellemetarihi" });
            DropIndex("public.personelsirketek", new[] { "pbelgeid" });
            DropIndex("public.personelsirketek", new[] { "pkanunid" });
            DropIndex("public.personelsirketek", new[] { "id" });
            DropIndex("public.personelsirket", new[] { "pdepkodid" });
            DropColumn("public.puantajtahakkuk", "bestutar");
            DropColumn("public.puantajtahakkuk", "toplamkazanc");
            DropColumn("public.puantaj", "pdepkodid");
            DropColumn("public.puantaj", "cikisgunbesondendi");
            DropColumn("public.puantaj", "eksikistirahatcalismadi");
            DropColumn("public.puantaj", "peksiknedenid");
            DropColumn("public.puantaj", "eksikgun");
            DropColumn("public.puantaj", "pbelgeid");
            DropColumn("public.puantaj", "pkanunid");
            DropColumn("public.puantaj", "besoran");
            DropColumn("public.puantaj", "agioran");
            DropColumn("public.puantaj", "agicocuk");
            DropColumn("public.puantaj", "esicalismiyor");
            DropColumn("public.puantaj", "agiyok");
            DropColumn("public.personelsirket", "pdepkodid");
            DropColumn("public.paket", "ilave");
            DropTable("public.personelsirketek");
            // The old index and keys come back only here, after the columns were re-added at the
            // start of Down.
            CreateIndex("public.personelsirket", "pbelgeid");
            CreateIndex("public.personelsirket", "pkanunid");
            AddForeignKey("public.personelsirket", "pkanunid", "public.pkanun", "id", cascadeDelete: true);
            AddForeignKey("public.personelsirket", "pbelgeid", "public.pbelge", "id", cascadeDelete: true);
        }
    }
}
