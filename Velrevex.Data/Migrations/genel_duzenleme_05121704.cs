/*
 * Adds a nullable self-referencing link from each acenta row to another acenta row. Down removes
 * it in the reverse order.
 */
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    public sealed partial class genel_duzenleme_05121704 : DbMigration
    {

        public override void Up()
        {
            AddColumn("public.acenta", "callcenteracentaid", c => c.Int());
            CreateIndex("public.acenta", "callcenteracentaid");
            AddForeignKey("public.acenta", "callcenteracentaid", "public.acenta", "id");
        }

        public override void Down()
        {
            // The foreign key is dropped before its index and column because the column cannot be
            // removed while a constraint still depends on it.
            DropForeignKey("public.acenta", "callcenteracentaid", "public.acenta");
            DropIndex("public.acenta", new[] { "callcenteracentaid" });
            DropColumn("public.acenta", "callcenteracentaid");
        }
    }
}
