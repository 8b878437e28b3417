/*
 * Adds a nullable boolean nopost column to public.rezdetayek, leaving existing rows null; Down
 * removes the column and any stored values.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240507 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.rezdetayek", "nopost", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.rezdetayek", "nopost");
        }
    }
}
