/*
 * Adds two nullable timestamp columns, islemzamani and onburotarihi, to public.rezdetaybilgi. Down
 * removes them in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class imperial_duzenleme_01_022022 : DbMigration
    {
        public override void Up()
        {
            // Both columns are nullable, so existing rows receive NULL without needing a default.
            AddColumn("public.rezdetaybilgi", "islemzamani", c => c.DateTime());
            AddColumn("public.rezdetaybilgi", "onburotarihi", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("public.rezdetaybilgi", "onburotarihi");
            DropColumn("public.rezdetaybilgi", "islemzamani");
        }
    }
}
