/*
 * Adds a nullable boolean rackuyari column to notlar, so existing rows hold null until set; Down
 * drops it again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler24031252 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.notlar", "rackuyari", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.notlar", "rackuyari");
        }
    }
}
