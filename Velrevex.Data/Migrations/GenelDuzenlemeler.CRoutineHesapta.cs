namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class GenelDuzenlemeler : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(GenelDuzenlemeler));
        
        string IMigrationMetadata.Id
        {
            get { return "202205230207584_GenelDuzenlemeler"; }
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
            DropForeignKey("Hesapta.BirimIliskisi", "KurumHesapID", "KurumHesap.KurumHesapID");
            DropForeignKey("Hesapta.BirimIliskisi", "BirimID", "Hesapta.Birim");
            DropIndex("Hesapta.BirimIliskisi", new[] { "KurumHesapID" });
            DropIndex("Hesapta.BirimIliskisi", new[] { "BirimID" });
            CreateTable(
                "CRoutine.HatBirimi",
                c => new
                    {
                        HatBirimiID = c.Int(nullable: false, identity: true),
                        Ad = c.String(nullable: false, maxLength: 128),
                        Tur = c.Int(nullable: false),
                        Hat = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.HatBirimiID);
            
            CreateTable(
                "CRoutine.HatTezgah",
                c => new
                    {
                        HatTezgahID = c.Int(nullable: false),
                        HatBirimiID = c.Int(nullable: false),
                        HataliMiktarı = c.Double(nullable: false),
                        FireMiktarı = c.Double(nullable: false),
                    })
                .PrimaryKey(t => new { t.HatTezgahID, t.HatBirimiID })
                .ForeignKey("CRoutine.Hat", t => new { t.HatTezgahID, t.HatBirimiID })
                .Index(t => new { t.HatTezgahID, t.HatBirimiID });
            
            CreateTable(
                "CRoutine.HatBakim",
                c => new
                    {
                        HatBakimID = c.Int(nullable: false),
                        HatBirimiID = c.Int(nullable: false),
                        BakimaGireceğiKisiID = c.Int(nullable: false),
                        BitisTarihi = c.DateTime(nullable: false),
                        IsRealDurumuda = c.Boolean(),
                    })
                .PrimaryKey(t => new { t.HatBakimID, t.HatBirimiID })
                .ForeignKey("CRoutine.Hat", t => new { t.HatBakimID, t.HatBirimiID })
                .Index(t => new { t.HatBakimID, t.HatBirimiID });
            
            AlterColumn("CRoutine.Hat", "HizGraf", c => c.String(unicode: false));
            AlterColumn("CRoutine.Hat", "TeknikOzellikler", c => c.String());
            AlterColumn("CRoutine.Hat", "Aciklama", c => c.String());
            AddForeignKey("Hesapta.BirimIliskisi", "KurumHesapID", "KurumHesap.KurumHesapID", cascadeDelete: true);
            AddForeignKey("Hesapta.BirimIliskisi", "BirimID", "Hesapta.Birim", "BirimID", cascadeDelete: true);
            CreateIndex("Hesapta.BirimIliskisi", "KurumHesapID");
            CreateIndex("Hesapta.BirimIliskisi", "BirimID");
            DropForeignKey("CRoutine.Hat", "VarliklarID", "Sabitkiymet.Varlıklar");
            DropColumn("CRoutine.Hat", "HatAdi");
            DropColumn("CRoutine.Hat", "HatNo");
            DropColumn("CRoutine.Hat", "FireMiktarı");
            DropColumn("CRoutine.Hat", "HataliMiktarı");
            DropColumn("CRoutine.Hat", "HataırlıkSüresi");
            DropColumn("CRoutine.Hat", "OlusturKisiID");
            DropColumn("CRoutine.Hat", "OlusturTarihi");
            DropColumn("CRoutine.Hat", "DuzenleyenKisi");
            DropColumn("CRoutine.Hat", "Aktif");
            DropColumn("CRoutine.Hat", "SilinmeDurumu");
            DropColumn("CRoutine.Hat", "SilinmeTarihi");
            DropColumn("CRoutine.Hat", "VarliklarID");
            DropColumn("CRoutine.Hat", "HatBakimID");
            DropColumn("CRoutine.Hat", "HatBirimiID");
        }
        
        public override void Down()
        {
            AddColumn("CRoutine.Hat", "HatBirimiID", c => c.Int(nullable: false));
            AddColumn("CRoutine.Hat", "HatBakimID", c => c.Int(nullable: false));
            AddColumn("CRoutine.Hat", "VarliklarID", c => c.Int(nullable: false));
            AddColumn("CRoutine.Hat", "SilinmeTarihi", c => c.DateTime());
            AddColumn("CRoutine.Hat", "SilinmeDurumu", c => c.Boolean());
            AddColumn("CRoutine.Hat", "Aktif", c => c.Boolean(nullable: false));
            AddColumn("CRoutine.Hat", "DuzenleyenKisi", c => c.Int());
            AddColumn("CRoutine.Hat", "OlusturTarihi", c => c.DateTime());
            AddColumn("CRoutine.Hat", "OlusturKisiID", c => c.Int());
            AddColumn("CRoutine.Hat", "HataırlıkSüresi", c => c.Int());
            AddColumn("CRoutine.Hat", "HataliMiktarı", c => c.Int(nullable: false));
            AddColumn("CRoutine.Hat", "FireMiktarı", c => c.Int(nullable: false));
            AddColumn("CRoutine.Hat", "HatNo", c => c.Int(nullable: false));
            AddColumn("CRoutine.Hat", "HatAdi", c => c.String(maxLength: 128));
            DropForeignKey("Hesapta.BirimIliskisi", "BirimID", "Hesapta.Birim");
            DropForeignKey("Hesapta.BirimIliskisi", "KurumHesapID", "KurumHesap.KurumHesapID");
            DropForeignKey("CRoutine.HatBakim", new[] { "HatBakimID", "HatBirimiID" }, "CRoutine.Hat");
            DropForeignKey("CRoutine.HatTezgah", new[] { "HatTezgahID", "HatBirimiID" }, "CRoutine.Hat");
            DropForeignKey("CRoutine.Hat", "VarliklarID", "Sabitkiymet.Varlıklar");
            DropIndex("CRoutine.HatBakim", new[] { "HatBakimID", "HatBirimiID" });
            DropIndex("CRoutine.HatTezgah", new[] { "HatTezgahID", "HatBirimiID" });
            DropIndex("Hesapta.BirimIliskisi", new[] { "BirimID" });
            DropIndex("Hesapta.BirimIliskisi", new[] { "KurumHesapID" });
            AlterColumn("CRoutine.Hat", "Aciklama", c => c.String(maxLength: 128));
            AlterColumn("CRoutine.Hat", "TeknikOzellikler", c => c.String(maxLength: 128));
            AlterColumn("CRoutine.Hat", "HizGraf", c => c.String(maxLength: 128, unicode: false));
            DropTable("CRoutine.HatBakim");
            DropTable("CRoutine.HatTezgah");
            DropTable("CRoutine.HatBirimi");
            CreateIndex("Hesapta.BirimIliskisi", "BirimID");
            CreateIndex("Hesapta.BirimIliskisi", "KurumHesapID");
            AddForeignKey("Hesapta.BirimIliskisi", "BirimID", "Hesapta.Birim", "BirimID");
            AddForeignKey("Hesapta.BirimIliskisi", "KurumHesapID", "KurumHesap.KurumHesapID");
        }
    }
}
