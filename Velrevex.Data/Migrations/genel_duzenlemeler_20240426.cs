/*
 * Adds a nullable boolean aktarim column to public.idscanner, so existing rows get null; Down
 * drops the column and its values.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240426 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.idscanner", "aktarim", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.idscanner", "aktarim");
        }
    }
}
