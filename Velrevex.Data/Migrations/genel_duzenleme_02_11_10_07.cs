/*
 * Adds a nullable boolean column onay to table public.hesayr in Up, and Down drops it again,
 * discarding any values stored there.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenleme_02_11_10_07 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.hesayr", "onay", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.hesayr", "onay");
        }
    }
}
