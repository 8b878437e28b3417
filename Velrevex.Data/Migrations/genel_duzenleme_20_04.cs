namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_20_04 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_20_04));
        
        string IMigrationMetadata.Id
        {
            get { return "202104201258572_genel_duzenleme_20_04"; }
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
            AddColumn("public.onbreferans", "mahsupdegistir", c => c.Boolean());
            AddColumn("public.onbreferans", "mahsupbas", c => c.Int());
            AddColumn("public.onbreferans", "mahsupbit", c => c.Int());
            AddColumn("public.onbreferans", "mahsupdeger", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.onbreferans", "mahsupdeger");
            DropColumn("public.onbreferans", "mahsupbit");
            DropColumn("public.onbreferans", "mahsupbas");
            DropColumn("public.onbreferans", "mahsupdegistir");
        }
    }
}
