/*
 * Adds one nullable boolean column, gruplarciksin, to public.fiyatfiltre, and Down removes it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_12_30_13_10 : DbMigration
    {
        public override void Up()
        {
            // Existing rows get null, not false.
            AddColumn("public.fiyatfiltre", "gruplarciksin", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.fiyatfiltre", "gruplarciksin");
        }
    }
}
