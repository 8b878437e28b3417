using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
 
namespace Velrevex.Data.Migrations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_27_01_2022_18_04 : DbMigration, IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(genel_duzenlemeler_27_01_2022_18_04));
        
        string IMigrationMetadata.Id
        {
            get { return "202201271505185_genel_duzenlemeler_27_01_2022_18_04"; }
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
            AddColumn("public.santral", "tellogadres", (c) => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.santral", "tellogadres");
        }
    }
}
