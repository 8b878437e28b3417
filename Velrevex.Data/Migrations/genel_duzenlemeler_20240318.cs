namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_20240318 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_20240318));
        
        public override void Up()
        {
            AddColumn("public.acenta", "odemedurumu", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.acenta", "odemedurumu");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202403180812274_genel_duzenlemeler_20240318"; }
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
