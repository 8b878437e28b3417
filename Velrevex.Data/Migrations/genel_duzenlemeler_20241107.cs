namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_20241107 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_20241107));
        
        string IMigrationMetadata.Id
        {
            get { return "202411070857269_genel_duzenlemeler_20241107"; }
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
            AddColumn("public.sart", "pazartesi", c => c.Boolean());
            AddColumn("public.sart", "sali", c => c.Boolean());
            AddColumn("public.sart", "carsamba", c => c.Boolean());
            AddColumn("public.sart", "persembe", c => c.Boolean());
            AddColumn("public.sart", "cuma", c => c.Boolean());
            AddColumn("public.sart", "cumartesi", c => c.Boolean());
            AddColumn("public.sart", "pazar", c => c.Boolean());
            AddColumn("public.sart", "gunayrimvar", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.sart", "gunayrimvar");
            DropColumn("public.sart", "pazar");
            DropColumn("public.sart", "cumartesi");
            DropColumn("public.sart", "cuma");
            DropColumn("public.sart", "persembe");
            DropColumn("public.sart", "carsamba");
            DropColumn("public.sart", "sali");
            DropColumn("public.sart", "pazartesi");
        }
    }
}
