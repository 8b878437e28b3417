/*
 * Links kasaavans to onbreferans through a new required onbreferansid column with an index and a
 * foreign key. It also turns the two ucakrezervasyon transfer times from date-time columns into
 * time(6) columns and copies the values across.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_1011_1353 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.kasaavans", "onbreferansid", c => c.Int(nullable: false));
            // The new time columns are added before the copy below so they can receive the old
            // values.
            AddColumn("public.ucakrezervasyon", "couttnsfrsaat", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.ucakrezervasyon", "cintnsfrsaat", c => c.Time(nullable: false, precision: 6));
            CreateIndex("public.kasaavans", "onbreferansid");
            AddForeignKey("public.kasaavans", "onbreferansid", "public.onbreferans", "id");
            // The old transfer times move into the new time columns before they are dropped.
            Sql("update public.ucakrezervasyon set cintnsfrsaat = cintransfersaat::time, couttnsfrsaat = couttransfersaat::time");
            // The old columns are dropped only after the update, because the update reads them.
            DropColumn("public.ucakrezervasyon", "cintransfersaat");
            DropColumn("public.ucakrezervasyon", "couttransfersaat");
        }
        
        public override void Down()
        {
            // These columns are re-added empty; the times are not copied back from the time
            // columns.
            AddColumn("public.ucakrezervasyon", "couttransfersaat", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "cintransfersaat", c => c.DateTime(nullable: false));
            // Down drops the foreign key before its index and column, the reverse of the order in
            // Up.
            DropForeignKey("public.kasaavans", "onbreferansid", "public.onbreferans");
            DropIndex("public.kasaavans", new[] { "onbreferansid" });
            DropColumn("public.ucakrezervasyon", "cintnsfrsaat");
            DropColumn("public.ucakrezervasyon", "couttnsfrsaat");
            DropColumn("public.kasaavans", "onbreferansid");
        }
    }
}
