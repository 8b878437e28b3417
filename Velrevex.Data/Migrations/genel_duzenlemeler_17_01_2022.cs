using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
 
namespace Velrevex.Data.Migrations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_17_01_2022 : DbMigration, IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(genel_duzenlemeler_17_01_2022));
        
        string IMigrationMetadata.Id
        {
            get { return "202201171408487_genel_duzenlemeler_17_01_2022"; }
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
            AddColumn("public.rate", "isyeriid", (c) => c.Int());
            AddColumn("public.rezdetayek", "isyeriid", (c) => c.Int());
            CreateIndex("public.rate", "isyeriid");
            CreateIndex("public.rezdetayek", "isyeriid");
            AddForeignKey("public.rezdetayek", "isyeriid", "public.isyeri", "id");
            AddForeignKey("public.rate", "isyeriid", "public.isyeri", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.rate", "isyeriid", "public.isyeri");
            DropForeignKey("public.rezdetayek", "isyeriid", "public.isyeri");
            DropIndex("public.rezdetayek", new[] { "isyeriid" });
            DropIndex("public.rate", new[] { "isyeriid" });
            DropColumn("public.rezdetayek", "isyeriid");
            DropColumn("public.rate", "isyeriid");
        }
    }
}
