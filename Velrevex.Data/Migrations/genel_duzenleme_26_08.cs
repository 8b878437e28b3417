namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_26_08 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            AlterColumn("public.islemyetki", "yetki", c => c.Boolean());
            AlterColumn("public.menuyetki", "yetki", c => c.Boolean());
        }
        
        public override void Down()
        {
            AlterColumn("public.menuyetki", "yetki", c => c.Boolean(nullable: false));
            AlterColumn("public.islemyetki", "yetki", c => c.Boolean(nullable: false));
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202108260959446_genel_duzenleme_26_08"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(genel_duzenleme_26_08));
    }
}
