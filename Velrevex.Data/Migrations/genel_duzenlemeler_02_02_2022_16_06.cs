/*
 * Adds a nullable boolean gecgiris column to public.rezdetayek, and Down() drops it again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_02_02_2022_16_06 : DbMigration
    {
        public override void Up()
        {
            // Nullable, so existing rows simply get null and no default is needed.
            AddColumn("public.rezdetayek", "gecgiris", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.rezdetayek", "gecgiris");
        }
    }
}
