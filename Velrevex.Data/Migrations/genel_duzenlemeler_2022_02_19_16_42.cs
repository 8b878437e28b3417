/*
 * Schema migration that adds a string evrakno column to extrahrk, turns two date columns into
 * timestamps and moves two time columns to interval; Down restores the earlier types and drops the
 * new column.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_02_19_16_42 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.extrahrk", "evrakno", c => c.String());
            // With no storeType given, the provider picks its default column type for DateTime,
            // replacing the date type that Down restores.
            AlterColumn("public.anket", "giristarihi", c => c.DateTime(nullable: false));
            AlterColumn("public.reklamasyon", "kayittarihi", c => c.DateTime(nullable: false));
            AlterColumn("public.anket", "giriszaman", c => c.Time(nullable: false, precision: 6, storeType: "interval"));
            AlterColumn("public.reklamasyon", "kayitzaman", c => c.Time(nullable: false, precision: 6, storeType: "interval"));
        }
        
        public override void Down()
        {
            // Converting back to date keeps only the calendar day of each stored value.
            AlterColumn("public.reklamasyon", "kayittarihi", c => c.DateTime(nullable: false, storeType: "date"));
            AlterColumn("public.anket", "giristarihi", c => c.DateTime(nullable: false, storeType: "date"));
            AlterColumn("public.anket", "giriszaman", c => c.Time(nullable: false, storeType: "time"));
            AlterColumn("public.reklamasyon", "kayitzaman", c => c.Time(nullable: false, storeType: "time"));
            DropColumn("public.extrahrk", "evrakno");
        }
    }
}
