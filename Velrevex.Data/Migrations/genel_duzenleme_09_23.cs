using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_09_23 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_09_23));
        
        string IMigrationMetadata.Id
        {
            get { return "202109231418217_genel_duzenleme_09_23"; }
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
            AddColumn("public.paket", "minyas", c => c.Double());
            AddColumn("public.paket", "maxyas", c => c.Double());
            AddColumn("public.paket", "odemeorani", c => c.Double());
            AddColumn("public.paket", "odemetarihi", c => c.DateTime(storeType: "date"));
        }
        
        public override void Down()
        {
            DropColumn("public.paket", "odemetarihi");
            DropColumn("public.paket", "odemeorani");
            DropColumn("public.paket", "maxyas");
            DropColumn("public.paket", "minyas");
        }
    }
}
