namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_2022_09_23_16_40 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_2022_09_23_16_40));

        string IMigrationMetadata.Id
        {
            get { return "202209231343311_genel_duzenlemeler_2022_09_23_16_40"; }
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
            AddColumn("public.possipana", "aciklamaiptal", c => c.String());
            AddColumn("public.possipdetay", "aciklamaiptal", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.possipdetay", "aciklamaiptal");
            DropColumn("public.possipana", "aciklamaiptal");
        }
    }
}
