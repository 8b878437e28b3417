/*
 * Up adds a nullable boolean konaklamavergisi column to public.depkod, so existing rows hold null.
 * Down drops the column and any values stored in it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_12_13_15_05 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.depkod", "konaklamavergisi", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.depkod", "konaklamavergisi");
        }
    }
}
