/*
 * Adds a nullable string column of at most four characters to public.acenta and a nullable integer
 * gunlukno to public.operasyon. Down drops both.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_17_01_12_47 : DbMigration
    {
        public override void Up()
        {
            // Writing a longer value is rejected by the database.
            AddColumn("public.acenta", "performanskodu", c => c.String(maxLength: 4));
            AddColumn("public.operasyon", "gunlukno", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.operasyon", "gunlukno");
            DropColumn("public.acenta", "performanskodu");
        }
    }
}
