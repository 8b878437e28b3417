namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_2022_11_22_1125 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.stokhrkdetay", "maliyetsabit", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.stokhrkdetay", "maliyetsabit");
        }
    }
}
