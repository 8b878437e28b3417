/*
 * Adds a nullable double column ekmiktartutar to public.stokhrkdetay, so existing rows read null,
 * and Down drops the column with any values it holds.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenleme_09_11_10_37 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.stokhrkdetay", "ekmiktartutar", c => c.Double());
        }
        
        public override void Down()
        {
            DropColumn("public.stokhrkdetay", "ekmiktartutar");
        }
    }
}
