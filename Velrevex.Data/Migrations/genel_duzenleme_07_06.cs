/*
 * Applies one schema migration: Up creates the mgbsablon table, then adds nullable kullaniciid
 * columns to three existing tables, each with an index and a foreign key to kullanici, plus a
 * nullable date column on rezervasyon. Down undoes each of these steps in reverse dependency
 * order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_07_06 : DbMigration
    {
        public override void Up()
        {
            // Each of the three foreign keys cascades, so deleting a referenced bildirim type,
            // department or company also deletes its mgbsablon rows. The unique index named
            // "SirketKod" is on sirketid, not on the SirketKod string column, so each company id
            // can appear in only one row.
            CreateTable(
                "public.mgbsablon",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmdepartmanid = c.Int(nullable: false),
                        crmbildirimturid = c.Int(nullable: false),
                        konuadi = c.String(),
                        icerik = c.String(),
                        SirketKod = c.String(),
                        notpozisyon = c.Int(nullable: false),
                        sirketid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        GuncellemeYetkisiKullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmbildirimtur", t => t.crmbildirimturid, cascadeDelete: true)
                .ForeignKey("public.crmdepartman", t => t.crmdepartmanid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.crmdepartmanid)
                .Index(t => t.crmbildirimturid)
                .Index(t => t.sirketid, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Every added column is nullable, so existing rows get null and no default value is
            // needed.
            AddColumn("public.anket", "kullaniciid", c => c.Int());
            AddColumn("public.crmyorumana", "kullaniciid", c => c.Int());
            AddColumn("public.rezervasyon", "rezervasyonkayittarihi", c => c.DateTime());
            AddColumn("public.crmsaglik", "kullaniciid", c => c.Int());
            CreateIndex("public.anket", "kullaniciid");
            CreateIndex("public.crmyorumana", "kullaniciid");
            CreateIndex("public.crmsaglik", "kullaniciid");
            // These keys pass no cascadeDelete argument, so deleting a kullanici row does not
            // delete the rows that reference it.
            AddForeignKey("public.crmyorumana", "kullaniciid", "public.kullanici", "id");
            AddForeignKey("public.anket", "kullaniciid", "public.kullanici", "id");
            AddForeignKey("public.crmsaglik", "kullaniciid", "public.kullanici", "id");
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first because the indexes and columns they depend on cannot
            // be removed while they still exist.
            DropForeignKey("public.mgbsablon", "sirketid", "public.sirket");
            DropForeignKey("public.mgbsablon", "crmdepartmanid", "public.crmdepartman");
            DropForeignKey("public.mgbsablon", "crmbildirimturid", "public.crmbildirimtur");
            DropForeignKey("public.crmsaglik", "kullaniciid", "public.kullanici");
            DropForeignKey("public.anket", "kullaniciid", "public.kullanici");
            DropForeignKey("public.crmyorumana", "kullaniciid", "public.kullanici");
            DropIndex("public.mgbsablon", new[] { "guncellemetarihi" });
            // This index was created with a custom name, so it is dropped by that name. The others
            // are dropped by column list, which resolves to their default names.
            DropIndex("public.mgbsablon", "SirketKod");
            DropIndex("public.mgbsablon", new[] { "crmbildirimturid" });
            DropIndex("public.mgbsablon", new[] { "crmdepartmanid" });
            DropIndex("public.crmsaglik", new[] { "kullaniciid" });
            DropIndex("public.crmyorumana", new[] { "kullaniciid" });
            DropIndex("public.anket", new[] { "kullaniciid" });
            DropColumn("public.crmsaglik", "kullaniciid");
            DropColumn("public.rezervasyon", "rezervasyonkayittarihi");
            DropColumn("public.crmyorumana", "kullaniciid");
            DropColumn("public.anket", "kullaniciid");
            // The table is dropped last, once its foreign keys and indexes are gone.
            DropTable("public.mgbsablon");
        }
    }
}
