namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genl_duznlemeler_20240223 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genl_duznlemeler_20240223));
        
        public override void Up()
        {
            AddColumn("public.crmyorumsira", "crmpersonelid", c => c.Int());
            CreateIndex("public.crmyorumsira", "crmpersonelid");
            AddForeignKey("public.crmyorumsira", "crmpersonelid", "public.crmpersonel", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.crmyorumsira", "crmpersonelid", "public.crmpersonel");
            DropIndex("public.crmyorumsira", new[] { "crmpersonelid" });
            DropColumn("public.crmyorumsira", "crmpersonelid");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202402231102003_genl_duznlemeler_20240223"; }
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
