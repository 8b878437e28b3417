/*
 * Up adds a nullable boolean diskonaklama column to oda, so existing rows hold null there, and
 * Down drops it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_11_10_22 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.oda", "diskonaklama", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.oda", "diskonaklama");
        }
    }
}
