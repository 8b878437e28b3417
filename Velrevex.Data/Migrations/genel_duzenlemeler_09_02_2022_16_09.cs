/*
 * Adds a nullable boolean column ebindirimuygulama to public.stopsale in Up, and drops it again in
 * Down so that the two steps undo each other.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_09_02_2022_16_09 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.stopsale", "ebindirimuygulama", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.stopsale", "ebindirimuygulama");
        }
    }
}
