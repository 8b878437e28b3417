/*
 * Adds a string column entegratoradi to public.rezweb; Down drops it and any data it holds.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240920 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.rezweb", "entegratoradi", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.rezweb", "entegratoradi");
        }
    }
}
