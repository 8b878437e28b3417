/*
 * Adds four date-time columns to public.musterikonaklamaek, one cancel date and one approval date
 * each for msisdn and email. Down drops the same columns in reverse order, which discards any
 * values stored in them.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240826 : DbMigration
    {
        public override void Up()
        {
            // c.DateTime() without nullable: false produces a nullable column, so existing rows
            // get null instead of needing a default value.
            AddColumn("public.musterikonaklamaek", "msisdniptaltarih", c => c.DateTime());
            AddColumn("public.musterikonaklamaek", "msisdnonaytarih", c => c.DateTime());
            AddColumn("public.musterikonaklamaek", "emailiptaltarih", c => c.DateTime());
            AddColumn("public.musterikonaklamaek", "emailonaytarih", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("public.musterikonaklamaek", "emailonaytarih");
            DropColumn("public.musterikonaklamaek", "emailiptaltarih");
            DropColumn("public.musterikonaklamaek", "msisdnonaytarih");
            DropColumn("public.musterikonaklamaek", "msisdniptaltarih");
        }
    }
}
