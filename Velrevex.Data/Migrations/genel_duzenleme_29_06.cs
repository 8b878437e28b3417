/*
 * Entity Framework migration that adds the crmoda and versiyonlama tables and links anket,
 * crmyorumana and rezervasyon to crmoda through new nullable crmodaid columns. It also rebuilds
 * the unique SirketKod indexes on crmbildirimtur and crmsaglik over new column sets. Down undoes
 * these steps, removing foreign keys before indexes and columns, and tables only after the columns
 * that point at them.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenleme_29_06 : DbMigration
    {
        public override void Up()
        {
            // The old SirketKod indexes must go first, because replacements with the same name but
            // different columns are created further down.
            DropIndex("public.crmbildirimtur", "SirketKod");
            DropIndex("public.crmsaglik", "SirketKod");

            // Each crmoda row belongs to a sirket, and deleting that sirket cascades to its crmoda
            // rows. The unique SirketKod index allows each kodu only once per company.
            CreateTable(
                "public.crmoda",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        adi = c.String(nullable: false),
                        unvani = c.String(),
                        aktif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        versiyon = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // This table has no foreign keys; its only secondary index is on guncellemetarihi.
            CreateTable(
                "public.versiyonlama",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kod = c.Int(nullable: false),
                        tablo = c.String(),
                        alan = c.String(),
                        versiyon = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.banka", "onlinekur", c => c.Boolean());
            // The new link columns are nullable, so existing rows stay valid without a value.
            // Their indexes and foreign keys are added only after the column exists.
            AddColumn("public.anket", "crmodaid", c => c.Int());
            AddColumn("public.anketsoru", "sira", c => c.Int());
            AddColumn("public.crmyorumana", "crmodaid", c => c.Int());
            AddColumn("public.crmbildirimtur", "bildirimkodu", c => c.String());
            AddColumn("public.crmbildirimtur", "otelkodu", c => c.String());
            AddColumn("public.rezervasyon", "crmodaid", c => c.Int());
            AddColumn("public.crmsaglik", "no", c => c.Int());
            // Making rezervasyonodaid non-nullable requires every existing rezervasyon row to
            // already hold a value.
            AlterColumn("public.rezervasyon", "rezervasyonodaid", c => c.Int(nullable: false));
            CreateIndex("public.anket", "crmodaid");
            CreateIndex("public.crmyorumana", "crmodaid");
            // This replaces the old key (sirketid, kodu, isokodu) with one built on the new
            // bildirimkodu and otelkodu columns.
            CreateIndex("public.crmbildirimtur", new[] { "sirketid", "kodu", "bildirimkodu", "otelkodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.rezervasyon", "rezervasyonodaid");
            CreateIndex("public.rezervasyon", "crmodaid");
            // The crmsaglik key shrinks from six columns to sirketid, no and aciklama. musteriid,
            // crmkurumid and odaid, which were in the old key, each get their own non-unique
            // index.
            CreateIndex("public.crmsaglik", new[] { "sirketid", "no", "aciklama" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmsaglik", "musteriid");
            CreateIndex("public.crmsaglik", "crmkurumid");
            CreateIndex("public.crmsaglik", "odaid");
            AddForeignKey("public.anket", "crmodaid", "public.crmoda", "id");
            AddForeignKey("public.crmyorumana", "crmodaid", "public.crmoda", "id");
            AddForeignKey("public.rezervasyon", "crmodaid", "public.crmoda", "id");
            // Only this foreign key cascades, so deleting an oda also deletes its reservations.
            // The crmodaid keys do not cascade.
            AddForeignKey("public.rezervasyon", "rezervasyonodaid", "public.oda", "id", cascadeDelete: true);
            // isokodu is dropped last, after the index that used it is gone. Its data is lost, and
            // Down only re-adds an empty nullable column.
            DropColumn("public.crmbildirimtur", "isokodu");
        }

        public override void Down()
        {
            AddColumn("public.crmbildirimtur", "isokodu", c => c.String());
            // Foreign keys are dropped first, because the indexes and columns below cannot be
            // removed while constraints still use them.
            DropForeignKey("public.rezervasyon", "rezervasyonodaid", "public.oda");
            DropForeignKey("public.rezervasyon", "crmodaid", "public.crmoda");
            DropForeignKey("public.crmyorumana", "crmodaid", "public.crmoda");
            DropForeignKey("public.anket", "crmodaid", "public.crmoda");
            DropForeignKey("public.crmoda", "sirketid", "public.sirket");
            DropIndex("public.versiyonlama", new[] { "guncellemetarihi" });
            DropIndex("public.crmsaglik", new[] { "odaid" });
            DropIndex("public.crmsaglik", new[] { "crmkurumid" });
            DropIndex("public.crmsaglik", new[] { "musteriid" });
            DropIndex("public.crmsaglik", "SirketKod");
            DropIndex("public.rezervasyon", new[] { "crmodaid" });
            DropIndex("public.rezervasyon", new[] { "rezervasyonodaid" });
            DropIndex("public.crmbildirimtur", "SirketKod");
            DropIndex("public.crmyorumana", new[] { "crmodaid" });
            DropIndex("public.crmoda", new[] { "guncellemetarihi" });
            DropIndex("public.crmoda", "SirketKod");
            DropIndex("public.anket", new[] { "crmodaid" });
            // This returns rezervasyonodaid to nullable, matching the state before Up.
            AlterColumn("public.rezervasyon", "rezervasyonodaid", c => c.Int());
            DropColumn("public.crmsaglik", "no");
            DropColumn("public.rezervasyon", "crmodaid");
            DropColumn("public.crmbildirimtur", "otelkodu");
            DropColumn("public.crmbildirimtur", "bildirimkodu");
            DropColumn("public.crmyorumana", "crmodaid");
            DropColumn("public.anketsoru", "sira");
            DropColumn("public.anket", "crmodaid");
            DropColumn("public.banka", "onlinekur");
            // crmoda can be dropped only after every crmodaid column and foreign key pointing at
            // it has been removed above.
            DropTable("public.versiyonlama");
            DropTable("public.crmoda");
            // The earlier SirketKod indexes are recreated last, once the same-named indexes from
            // Up have been dropped.
            CreateIndex("public.crmsaglik", new[] { "sirketid", "musteriid", "crmkurumid", "kayittarih", "odaid", "aciklama" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmbildirimtur", new[] { "sirketid", "kodu", "isokodu" }, unique: true, name: "SirketKod");
        }
    }
}
