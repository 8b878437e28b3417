namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_20240329 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.musterikonaklamaek", "iysvia", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.musterikonaklamaek", "iysvia");
        }
    }
}
