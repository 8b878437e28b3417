/*
 * Adds a nullable text column ifsparam to onbreferans. Down drops it again, discarding any values
 * stored there.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    public sealed partial class genel_duzenleme_202401061325 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.onbreferans", "ifsparam", c => c.String());
        }

        public override void Down()
        {
            DropColumn("public.onbreferans", "ifsparam");
        }
    }
}
