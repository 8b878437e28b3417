namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_22_04_2021 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_22_04_2021));
        
        string IMigrationMetadata.Id
        {
            get { return "202104220801091_genel_duzenleme_22_04_2021"; }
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
            AddColumn("public.rezentegrasyonbilgi", "jsonicerik", c => c.String());
            AddColumn("public.bavelbilgitanim", "ciktiformati", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("public.bavelbilgitanim", "ciktiformati");
            DropColumn("public.rezentegrasyonbilgi", "jsonicerik");
        }
    }
}
