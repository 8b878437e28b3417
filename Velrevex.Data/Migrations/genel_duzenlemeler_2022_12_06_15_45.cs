namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_2022_12_06_15_45 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_2022_12_06_15_45));
        
        string IMigrationMetadata.Id
        {
            get { return "202212061247170_genel_duzenlemeler_2022_12_06_15_45"; }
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
            AddColumn("public.ucakrezervasyon", "ucretli", c => c.Boolean(false));
        }
        
        public override void Down()
        {
            DropColumn("public.ucakrezervasyon", "ucretli");
        }
    }
}
