namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_20222_12_05_16_15 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.raporsql", "pivotsatirtopgizle", c => c.Boolean());
            AddColumn("public.raporsql", "pivotsutuntopgizle", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.raporsql", "pivotsutuntopgizle");
            DropColumn("public.raporsql", "pivotsatirtopgizle");
        }
    }
}
