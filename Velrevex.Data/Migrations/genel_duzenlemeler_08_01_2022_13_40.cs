/*
 * Entity Framework migration that adds the postopurunler table, whose rows each reference one
 * posdep row and one possatkod row and carry an update timestamp and a boolean silindi column. Up
 * creates the table with its keys and indexes, and Down removes it again in reverse order.
 */
namespace Velrevex.Data.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenlemeler_08_01_2022_13_40 : DbMigration {
        public override void Up()
        {
            // id is an identity primary key; besides indexing both foreign-key columns,
            // guncellemetarihi gets its own index.
            CreateTable(
                "public.postopurunler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posdepid = c.Int(nullable: false),
                        possatkodid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posdep", t => t.posdepid)
                .ForeignKey("public.possatkod", t => t.possatkodid)
                .Index(t => t.posdepid)
                .Index(t => t.possatkodid)
                .Index(t => t.guncellemetarihi);
        }
        
        public override void Down()
        {
            // Down undoes Up in reverse: foreign keys first, then the three indexes, then the
            // table.
            DropForeignKey("public.postopurunler", "possatkodid", "public.possatkod");
            DropForeignKey("public.postopurunler", "posdepid", "public.posdep");
            DropIndex("public.postopurunler", new[] { "guncellemetarihi" });
            DropIndex("public.postopurunler", new[] { "possatkodid" });
            DropIndex("public.postopurunler", new[] { "posdepid" });
            DropTable("public.postopurunler");
        }
    }
}
