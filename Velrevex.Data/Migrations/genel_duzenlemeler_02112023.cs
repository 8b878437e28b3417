/*
 * Up adds a Boolean column turk to public.musterikonaklamaek, and Down drops it again, discarding
 * whatever values it held.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_02112023 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.musterikonaklamaek", "turk", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.musterikonaklamaek", "turk");
        }
    }
}
