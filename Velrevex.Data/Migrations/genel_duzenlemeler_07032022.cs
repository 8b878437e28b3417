namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_07032022 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_07032022));

        string IMigrationMetadata.Id
        {
            get { return "202203070739505_genel_duzenlemeler_07.03.2022"; }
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
            AddColumn("public.anket", "kayittipi", c => c.Int());
            AddColumn("public.anket", "webdekaydedenid", c => c.Int());
            AddColumn("public.cevap", "webdecikmasin", c => c.Boolean());
            AddColumn("public.cevapicerik", "webimg", c => c.String(maxLength: 1000));
            AddColumn("public.crmyorumana", "kayittipi", c => c.Int());
            AddColumn("public.crmyorumana", "webdekaydedenid", c => c.Int());
            AddColumn("public.rezervasyon", "kayittipi", c => c.Int());
            AddColumn("public.rezervasyon", "webdekaydedenid", c => c.Int());
            AddColumn("public.reklamasyon", "kayittipi", c => c.Int());
            AddColumn("public.reklamasyon", "webdekaydedenid", c => c.Int());
            AddColumn("public.crmsaglik", "kayittipi", c => c.Int());
            AddColumn("public.crmsaglik", "webdekaydedenid", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.crmsaglik", "webdekaydedenid");
            DropColumn("public.crmsaglik", "kayittipi");
            DropColumn("public.reklamasyon", "webdekaydedenid");
            DropColumn("public.reklamasyon", "kayittipi");
            DropColumn("public.rezervasyon", "webdekaydedenid");
            DropColumn("public.rezervasyon", "kayittipi");
            DropColumn("public.crmyorumana", "webdekaydedenid");
            DropColumn("public.crmyorumana", "kayittipi");
            DropColumn("public.cevapicerik", "webimg");
            DropColumn("public.cevap", "webdecikmasin");
            DropColumn("public.anket", "webdekaydedenid");
            DropColumn("public.anket", "kayittipi");
        }
    }
}
