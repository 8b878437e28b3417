/*
 * Creates the satmailicerik table with an identity key and an index on guncellemetarihi, and
 * widens the unique SirketKod index of public.onayadimkullanici to include onaysira. Down undoes
 * both changes.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_31102022 : DbMigration
    {
        public override void Up()
        {
            DropIndex("public.onayadimkullanici", "SirketKod");
            CreateTable(
                "public.satmailicerik",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        cari = c.String(),
                        email = c.String(),
                        subject = c.String(),
                        content = c.String(),
                        nextid = c.Int(),
                        username = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        calendar = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // With onaysira added, the same user can hold one approval step several times, as long
            // as each row has a different onaysira value.
            CreateIndex("public.onayadimkullanici", new[] { "sirketid", "onayadimid", "kullaniciid", "onaysira" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropIndex("public.satmailicerik", new[] { "guncellemetarihi" });
            DropIndex("public.onayadimkullanici", "SirketKod");
            DropTable("public.satmailicerik");
            // The index goes back to three columns, so it fails to build if rows that differ only
            // in onaysira were stored after Up ran.
            CreateIndex("public.onayadimkullanici", new[] { "sirketid", "onayadimid", "kullaniciid" }, unique: true, name: "SirketKod");
        }
    }
}
