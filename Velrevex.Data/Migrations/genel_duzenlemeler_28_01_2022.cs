/*
 * A schema migration that adds the public.defaultdegerler table with two indexes and a nullable
 * profiltipi column on public.musteri. Down reverses it by dropping the indexes, the column and
 * then the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_28_01_2022 : DbMigration
    {
        public override void Up()
        {
            // The composite index DefDEgerler over tabloid, altid and propname is not unique, so
            // repeated triples are allowed. guncellemetarihi gets its own single-column index.
            CreateTable(
                "public.defaultdegerler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tabloid = c.Int(nullable: false),
                        altid = c.Int(nullable: false),
                        propname = c.Int(),
                        propval = c.String(),
                        kilitli = c.Boolean(nullable: false),
                        sira = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => new { t.tabloid, t.altid, t.propname }, name: "DefDEgerler")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing rows get NULL and no default value is needed.
            AddColumn("public.musteri", "profiltipi", c => c.Int());
        }
        
        public override void Down()
        {
            // This index is named by its column array, so Entity Framework derives the same
            // default name that CreateTable gave it.
            DropIndex("public.defaultdegerler", new[] { "guncellemetarihi" });
            DropIndex("public.defaultdegerler", "DefDEgerler");
            DropColumn("public.musteri", "profiltipi");
            // The table is dropped last, after its indexes have been removed.
            DropTable("public.defaultdegerler");
        }
    }
}
