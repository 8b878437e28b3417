namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_14_06 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            AlterColumn("public.crmyorumsira", "sonuclanmazaman", c => c.Time(precision: 6));
        }
        
        public override void Down()
        {
            AlterColumn("public.crmyorumsira", "sonuclanmazaman", c => c.Time(precision: 6));
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202106140856409_genel_duzenleme_14_06"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_14_06));
    }
}
