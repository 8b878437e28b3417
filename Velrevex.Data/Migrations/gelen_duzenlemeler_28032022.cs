/*
 * Up adds a nullable boolean column odayiarizayaal to istipitum, leaving existing rows null; Down
 * drops it again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class gelen_duzenlemeler_28032022 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.istipitum", "odayiarizayaal", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.istipitum", "odayiarizayaal");
        }
    }
}
