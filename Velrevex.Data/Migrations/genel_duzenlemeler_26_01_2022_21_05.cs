using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
 
namespace Velrevex.Data.Migrations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_26_01_2022_21_05 : DbMigration, IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(genel_duzenlemeler_26_01_2022_21_05));
        
        string IMigrationMetadata.Id
        {
            get { return "202201261805370_genel_duzenlemeler_26_01_2022_21_05"; }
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
            AddColumn("public.paketindirimtipi", "sabitoran", (c) => c.Double());
        }
        
        public override void Down()
        {
            DropColumn("public.paketindirimtipi", "sabitoran");
        }
    }
}
