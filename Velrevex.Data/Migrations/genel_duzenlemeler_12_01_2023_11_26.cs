/*
 * Links public.crmrezervasyonmenu rows to public.operasyon through a new nullable operasyonid
 * column, and adds that column to the unique "SirketKod" index. It also adds a nullable boolean
 * sipmenuacilsin to public.departman. Down undoes these steps in reverse order and restores the
 * six-column index.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_12_01_2023_11_26 : DbMigration
    {
        public override void Up()
        {
            DropIndex("public.crmrezervasyonmenu", "SirketKod");
            AddColumn("public.crmrezervasyonmenu", "operasyonid", c => c.Int());
            AddColumn("public.departman", "sipmenuacilsin", c => c.Boolean());
            // Because operasyonid is now in the key, two menu rows that differ only in their
            // operation can coexist.
            CreateIndex("public.crmrezervasyonmenu", new[] { "sirketid", "rezervasyonid", "menuyemekid", "adet", "sira", "crmmenutanimid", "operasyonid" }, unique: true, name: "SirketKod");
            // The foreign key is added last because it needs the column to exist first.
            AddForeignKey("public.crmrezervasyonmenu", "operasyonid", "public.operasyon", "id");
        }
        
        public override void Down()
        {
            // The foreign key has to go before its column can be dropped.
            DropForeignKey("public.crmrezervasyonmenu", "operasyonid", "public.operasyon");
            DropIndex("public.crmrezervasyonmenu", "SirketKod");
            DropColumn("public.departman", "sipmenuacilsin");
            DropColumn("public.crmrezervasyonmenu", "operasyonid");
            CreateIndex("public.crmrezervasyonmenu", new[] { "sirketid", "rezervasyonid", "menuyemekid", "adet", "sira", "crmmenutanimid" }, unique: true, name: "SirketKod");
        }
    }
}
