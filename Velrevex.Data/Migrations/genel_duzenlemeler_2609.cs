namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_2609 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_2609));
        
        string IMigrationMetadata.Id
        {
            get { return "202309261533180_genel_duzenlemeler_2609"; }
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
            AddColumn("public.kullanici", "sonsifretarihi", c => c.DateTime());
            AddColumn("public.kullanici", "kalansifrehakki", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.kullanici", "kalansifrehakki");
            DropColumn("public.kullanici", "sonsifretarihi");
        }
    }
}
