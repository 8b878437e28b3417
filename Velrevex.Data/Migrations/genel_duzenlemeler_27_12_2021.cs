/*
 * Alters notlar.uyari to allow NULL, and Down makes it required again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_27_12_2021 : DbMigration
    {
        public override void Up()
        {
            AlterColumn("public.notlar", "uyari", c => c.Boolean());
        }
        
        public override void Down()
        {
            // This fails in the database if any row holds NULL in uyari.
            AlterColumn("public.notlar", "uyari", c => c.Boolean(nullable: false));
        }
    }
}
