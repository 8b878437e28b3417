namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_21_02 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_21_02));
        
        public override void Up()
        {
            AddColumn("public.acenta", "afetacenta", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.acenta", "afetacenta");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202302210952338_genel_duzenlemeler_21_02"; }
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
