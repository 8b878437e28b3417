/*
 * Replaces the parent column on stokhrkana, which pointed back into the same table, with a
 * separate link table, stokhrkanabaglanti, that ties a stokhrkana row to an upper one under a link
 * type within a sirket. Up runs the steps in the order their dependencies need, and Down mirrors
 * that order. Neither direction copies existing parent values between the column and the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenleme_09_09 : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index on uststokhrkanaid are dropped first because the column
            // itself is dropped at the end of Up.
            DropForeignKey("public.stokhrkana", "uststokhrkanaid", "public.stokhrkana");
            DropIndex("public.stokhrkana", new[] { "uststokhrkanaid" });

            // The unique SirketKod index allows the same pair of rows to be linked once per link
            // type. The cascades delete a link when its company or either linked row is deleted.
            CreateTable(
                "public.stokhrkanabaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        stokhrkanaid = c.Int(nullable: false),
                        uststokhrkanaid = c.Int(nullable: false),
                        baglantitipi = c.Int(nullable: false),
                        guncelleyenid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.stokhrkana", t => t.stokhrkanaid, cascadeDelete: true)
                .ForeignKey("public.stokhrkana", t => t.uststokhrkanaid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.stokhrkanaid, t.uststokhrkanaid, t.baglantitipi }, "SirketKod", true)
                .Index(t => t.guncellemetarihi);

            DropColumn("public.stokhrkana", "uststokhrkanaid");
        }
        
        public override void Down()
        {
            // The column comes back as a nullable int, so restored rows have no parent.
            AddColumn("public.stokhrkana", "uststokhrkanaid", c => c.Int());
            // Foreign keys and indexes go before the table that holds them.
            DropForeignKey("public.stokhrkanabaglanti", "uststokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.stokhrkanabaglanti", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.stokhrkanabaglanti", "sirketid", "public.sirket");
            DropIndex("public.stokhrkanabaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.stokhrkanabaglanti", "SirketKod");
            DropTable("public.stokhrkanabaglanti");
            // The index and self-referencing key can only be recreated once the column re-added
            // above exists.
            CreateIndex("public.stokhrkana", "uststokhrkanaid");
            AddForeignKey("public.stokhrkana", "uststokhrkanaid", "public.stokhrkana", "id");
        }
    }
}
