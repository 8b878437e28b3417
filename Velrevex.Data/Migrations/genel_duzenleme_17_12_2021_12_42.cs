/*
 * Makes possipdetay.posdepid nullable on upgrade, and on downgrade makes it required again with a
 * cascading foreign key to posdep.id.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_17_12_2021_12_42 : DbMigration
    {
        public override void Up()
        {
            // The key and index rest on the column, so both are dropped before AlterColumn and
            // rebuilt after it.
            DropForeignKey("public.possipdetay", "posdepid", "public.posdep");
            DropIndex("public.possipdetay", new[] { "posdepid" });
            AlterColumn("public.possipdetay", "posdepid", c => c.Int());
            CreateIndex("public.possipdetay", "posdepid");
            AddForeignKey("public.possipdetay", "posdepid", "public.posdep", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.possipdetay", "posdepid", "public.posdep");
            DropIndex("public.possipdetay", new[] { "posdepid" });
            // This fails if any row then holds a null posdepid.
            AlterColumn("public.possipdetay", "posdepid", c => c.Int(nullable: false));
            CreateIndex("public.possipdetay", "posdepid");
            AddForeignKey("public.possipdetay", "posdepid", "public.posdep", "id", cascadeDelete: true);
        }
    }
}
