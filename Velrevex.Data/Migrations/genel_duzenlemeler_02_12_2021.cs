namespace Velrevex.Data.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_02_12_2021 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata {
        
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(genel_duzenlemeler_02_12_2021));
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id {
            get {
                return "202112021302460_genel_duzenlemeler_02_12_2021";
            }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source {
            get {
                return null;
            }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target {
            get {
                return Resources.GetString("Target");
            }
        }
        
        public override void Up() {
            CreateTable(
                "public.hessorgusonuc",
                c => new 
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        musteriid = c.Int(nullable: false),
                        gonderimtarihi = c.DateTime(nullable: false),
                        sorguzamani = c.DateTime(nullable: false),
                        sonucsayisi = c.Int(nullable: false),
                        sonucdata = c.String(),
                        aciklama = c.String(),
                        parametrejsondata = c.String(),
                        parametrejsonheaderdata = c.String(),
                        basarili = c.Boolean(),
                        okundu = c.Boolean(),
                        okunmatarihi = c.DateTime(),
                        id0 = c.Int(),
                        jsonheaderdata = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        bkod = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id, clustered: true)
                .ForeignKey("public.kullanici", t => t.kullaniciid, cascadeDelete: true)
                .ForeignKey("public.musteri", t => t.musteriid, cascadeDelete: true)
                .Index(t => t.musteriid)
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.hesbilgi",
                c => new 
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(),
                        aciklama = c.String(),
                        key = c.String(nullable: false),
                        url = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketbilgiid = c.Int(nullable: false),
                        tipi = c.Int(),
                        deger = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id, clustered: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.sirketbilgi", t => t.sirketbilgiid, cascadeDelete: true)
                .Index(t => t.sirketbilgiid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.rez", "baglantiodaid", c => c.Int());
            AddColumn("public.rezdetayek", "odemealindi", c => c.Boolean());
            CreateIndex("public.rez", "baglantiodaid", clustered: false);
            AddForeignKey("public.rez", "baglantiodaid", "public.oda", "id");
        }
        
        public override void Down() {
            DropForeignKey("public.hesbilgi", "sirketbilgiid", "public.sirketbilgi");
            DropForeignKey("public.hesbilgi", "sirketid", "public.sirket");
            DropForeignKey("public.hessorgusonuc", "musteriid", "public.musteri");
            DropForeignKey("public.hessorgusonuc", "kullaniciid", "public.kullanici");
            DropForeignKey("public.rez", "baglantiodaid", "public.oda");
            DropIndex("public.hesbilgi", new[] { "guncellemetarihi" });
            DropIndex("public.hesbilgi", "SirketKod");
            DropIndex("public.hesbilgi", new[] { "sirketbilgiid" });
            DropIndex("public.hessorgusonuc", new[] { "guncellemetarihi" });
            DropIndex("public.hessorgusonuc", new[] { "kullaniciid" });
            DropIndex("public.hessorgusonuc", new[] { "musteriid" });
            DropIndex("public.rez", new[] { "baglantiodaid" });
            DropColumn("public.rezdetayek", "odemealindi");
            DropColumn("public.rez", "baglantiodaid");
            DropTable("public.hesbilgi");
            DropTable("public.hessorgusonuc");
        }
    }
}
