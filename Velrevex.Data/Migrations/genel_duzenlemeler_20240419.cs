namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_20240419 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.odakonum", "webshort", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("public.odakonum", "webshort");
        }
    }
}
