/*
 * Entity Framework migration that creates the public.perscalparam table and adds the decimal
 * column kumulatifmatrah to public.puantajtahakkuk. Down removes both, returning the schema to its
 * state before this step.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_18_08 : DbMigration
    {
        public override void Up()
        {
            // id is an identity primary key, and parametre and guncellemetarihi each get their own
            // single-column index, which Down later drops by name of column.
            CreateTable(
                "public.perscalparam",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        parametre = c.Int(nullable: false),
                        tanim = c.String(),
                        deger = c.String(),
                        kullaniciadi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        sahaortak = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.parametre)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.puantajtahakkuk", "kumulatifmatrah", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            // Each index is dropped using the same column array that Index named in Up, and this
            // happens before the table itself is dropped.
            DropIndex("public.perscalparam", new[] { "guncellemetarihi" });
            DropIndex("public.perscalparam", new[] { "parametre" });
            DropColumn("public.puantajtahakkuk", "kumulatifmatrah");
            DropTable("public.perscalparam");
        }
    }
}
