namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_23_09_00_10 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_23_09_00_10));

        string IMigrationMetadata.Id
        {
            get { return "202209222111445_genel_duzenlemeler_23_09_00_10"; }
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
            AddColumn("public.cevap", "istatistikrapsira", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.cevap", "istatistikrapsira");
        }
    }
}
