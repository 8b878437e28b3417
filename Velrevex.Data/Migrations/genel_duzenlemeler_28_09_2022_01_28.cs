/*
 * Entity Framework migration that adds a nullable string column, prefix, to public.oda, with Down
 * removing it again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_28_09_2022_01_28 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.oda", "prefix", c => c.String());
        }
        
        public override void Down()
        {
            // Down loses any prefix values already saved.
            DropColumn("public.oda", "prefix");
        }
    }
}
