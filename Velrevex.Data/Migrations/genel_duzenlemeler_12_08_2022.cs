/*
 * Adds a nullable string column appotelkodu to public.isyeri; Down drops it, which discards any
 * values already stored there.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_12_08_2022 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.isyeri", "appotelkodu", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.isyeri", "appotelkodu");
        }
    }
}
