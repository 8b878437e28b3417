namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_10_06 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            AddColumn("public.crmsaglik", "rezid", c => c.Int(nullable: false));
            CreateIndex("public.crmsaglik", "rezid");
            AddForeignKey("public.crmsaglik", "rezid", "public.rez", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.crmsaglik", "rezid", "public.rez");
            DropIndex("public.crmsaglik", new[] { "rezid" });
            DropColumn("public.crmsaglik", "rezid");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202106100913271_genel_duzenleme_10_06"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_10_06));
    }
}
