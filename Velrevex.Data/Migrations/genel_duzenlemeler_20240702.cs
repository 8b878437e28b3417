/*
 * Adds a nullable boolean herzamantlfatura column to public.acenta, so existing rows hold null
 * until set; Down drops the column again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240702 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.acenta", "herzamantlfatura", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.acenta", "herzamantlfatura");
        }
    }
}
