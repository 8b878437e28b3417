using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
 
namespace Velrevex.Data.Migrations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_12_01_2022 : DbMigration, IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(genel_duzenlemeler_12_01_2022));
        
        string IMigrationMetadata.Id
        {
            get { return "202201120758432_genel_duzenlemeler_12_01_2022"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            AddColumn("public.stopsale", "stopsaledurumu", (c) => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.stopsale", "stopsaledurumu");
        }
    }
}
