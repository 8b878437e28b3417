namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenleme_07_10 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            AddColumn("entegrasyon.kurum_erp_sistem", "looker_erp_server_ip", c => c.String(nullable: false));
            AddColumn("entegrasyon.kurum_erp_sistem", "looker_prg_server_ip", c => c.String(nullable: false));
            DropColumn("dbo.BazKapasiteBilgileri", "CPU");
            DropColumn("dbo.BazKapasiteBilgileri", "RAM");
            DropColumn("dbo.BazKapasiteBilgileri", "Disk");
            DropColumn("dbo.BazKapasiteBilgileri", "İsletmeSistemi");
            DropColumn("dbo.BazKapasiteBilgileri", "Network");
            DropColumn("dbo.BazKapasiteBilgileri", "BürociKapasite");
            DropColumn("dbo.BazKapasiteBilgileri", "NetworkBandwith");
            DropColumn("dbo.BazKapasiteBilgileri", "NetworkKapasite");
            DropColumn("dbo.BazKapasiteBilgileri", "KurumSicilNo");
            DropColumn("dbo.BazKapasiteBilgileri", "SirketUnvani");
            DropColumn("dbo.BazKapasiteBilgileri", "Il");
            DropColumn("dbo.BazKapasiteBilgileri", "Ilce");
            DropColumn("dbo.BazKapasiteBilgileri", "Adres");
            DropColumn("dbo.BazKapasiteBilgileri", "Tuketim");
            DropColumn("dbo.BazKapasiteBilgileri", "Zaman");
            DropColumn("dbo.BazKapasiteBilgileri", "TuketimTipi");
            DropColumn("dbo.BazKapasiteBilgileri", "KurulumTipi");

			AddColumn("dbo.BazKapasiteBilgileri", "CPU", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "RAM", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Disk", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "İsletmeSistemi", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Network", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "BürociKapasite", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "NetworkBandwith", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "NetworkKapasite", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "KurumSicilNo", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "SirketUnvani", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Il", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Ilce", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Adres", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Tuketim", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Zaman", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "TuketimTipi", c => c.Int(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "KurulumTipi", c => c.Int(nullable: false));
            AddColumn("entegrasyon.kurum_erp_erisim", "sessionId", c => c.String(nullable: false));

        }
        
        public override void Down()
        {
            DropColumn("entegrasyon.kurum_erp_erisim", "sessionId");
            DropColumn("dbo.BazKapasiteBilgileri", "KurulumTipi");
            DropColumn("dbo.BazKapasiteBilgileri", "TuketimTipi");
            DropColumn("dbo.BazKapasiteBilgileri", "Zaman");
            DropColumn("dbo.BazKapasiteBilgileri", "Tuketim");
            DropColumn("dbo.BazKapasiteBilgileri", "Adres");
            DropColumn("dbo.BazKapasiteBilgileri", "Ilce");
            DropColumn("dbo.BazKapasiteBilgileri", "Il");
            DropColumn("dbo.BazKapasiteBilgileri", "SirketUnvani");
            DropColumn("dbo.BazKapasiteBilgileri", "KurumSicilNo");
            DropColumn("dbo.BazKapasiteBilgileri", "NetworkKapasite");
            DropColumn("dbo.BazKapasiteBilgileri", "NetworkBandwith");
            DropColumn("dbo.BazKapasiteBilgileri", "BürociKapasite");
            DropColumn("dbo.BazKapasiteBilgileri", "Network");
            DropColumn("dbo.BazKapasiteBilgileri", "İsletmeSistemi");
            DropColumn("dbo.BazKapasiteBilgileri", "Disk");
            DropColumn("dbo.BazKapasiteBilgileri", "RAM");
            DropColumn("dbo.BazKapasiteBilgileri", "CPU");
            AddColumn("dbo.BazKapasiteBilgileri", "KurulumTipi", c => c.Int(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "TuketimTipi", c => c.Int(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Zaman", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Tuketim", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Adres", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Ilce", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Il", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "SirketUnvani", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "KurumSicilNo", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "NetworkKapasite", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "NetworkBandwith", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "BürociKapasite", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Network", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "İsletmeSistemi", c => c.String(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "Disk", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "RAM", c => c.Double(nullable: false));
            AddColumn("dbo.BazKapasiteBilgileri", "CPU", c => c.Double(nullable: false));
            DropColumn("entegrasyon.kurum_erp_sistem", "looker_prg_server_ip");
            DropColumn("entegrasyon.kurum_erp_sistem", "looker_erp_server_ip");
        }
    }
}
