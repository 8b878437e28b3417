namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_06032023 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_06032023));
        
        public override void Up()
        {
            AddColumn("public.possipdetay", "possiparisdurumu", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("public.possipdetay", "possiparisdurumu");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202303060925502_genel_duzenlemeler_06032023"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
