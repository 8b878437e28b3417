/*
 * Adds a nullable boolean reznovoucher column to public.acenta. Down drops it again, which
 * discards any stored values.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_31_10_18_14 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.acenta", "reznovoucher", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.acenta", "reznovoucher");
        }
    }
}
