namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class hizlandirma_islemleri_21_04 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(hizlandirma_islemleri_21_04));
        
        string IMigrationMetadata.Id
        {
            get { return "202104210820456_hizlandirma_islemleri_21_04"; }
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
            AddColumn("public.fatura", "resmifaturano", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.fatura", "resmifaturano");
        }
    }
}
