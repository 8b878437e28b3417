namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_3_12 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.prohrk", "fiyatkonum", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.prohrk", "fiyatkonum");
        }
    }
}
