/*
 * Up adds columns to musteri, isyeri, posdep, recetehrkana and prohrk, and links posdep to
 * departmanana through a new indexed foreign key. It also replaces prohrk's single-column isyeriid
 * index with a composite one on isyeriid and rezid. Down undoes these steps in reverse, dropping
 * the foreign key before its index and column and restoring the isyeriid index last.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class _20221010_stok_superpos_posdep_depana : DbMigration
    {
        public override void Up()
        {
            // The composite index created below leads with isyeriid, so lookups by isyeriid alone
            // can still use it.
            DropIndex("public.prohrk", new[] { "isyeriid" });
            AddColumn("public.musteri", "disveri", c => c.Boolean());
            AddColumn("public.isyeri", "database", c => c.String(maxLength: 20));
            AddColumn("public.isyeri", "mussontar", c => c.DateTime());
            AddColumn("public.isyeri", "sonmusid", c => c.Int(nullable: false));
            AddColumn("public.isyeri", "rezsontar", c => c.DateTime());
            AddColumn("public.isyeri", "sonrezid", c => c.Int(nullable: false));
            AddColumn("public.isyeri", "crmsontar", c => c.DateTime());
            AddColumn("public.isyeri", "crmsonid", c => c.Int(nullable: false));
            AddColumn("public.posdep", "departmananaid", c => c.Int(nullable: false));
            // The column is a non-nullable time with six fractional-second digits, so no row may
            // hold null in it.
            AddColumn("public.recetehrkana", "saat", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.prohrk", "cintar", c => c.DateTime());
            AddColumn("public.prohrk", "couttar", c => c.DateTime());
            AddColumn("public.prohrk", "odano", c => c.String(maxLength: 20));
            AddColumn("public.prohrk", "odatutar", c => c.Double(nullable: false));
            AddColumn("public.prohrk", "exttutar", c => c.Double(nullable: false));
            // The index and foreign key are created only after departmananaid exists. The foreign
            // key passes no cascadeDelete, so it takes the default of false, unlike the sirket key
            // removed from stokhrkdetay.
            CreateIndex("public.posdep", "departmananaid");
            CreateIndex("public.prohrk", new[] { "isyeriid", "rezid" }, name: "IsyeriRez beraber");
            AddForeignKey("public.posdep", "departmananaid", "public.departmanana", "id");
        }
        
        public override void Down()
        {
            // The foreign key goes before its index and column, mirroring Up's order.
            DropForeignKey("public.posdep", "departmananaid", "public.departmanana");
            DropIndex("public.prohrk", "IsyeriRez beraber");
            DropIndex("public.posdep", new[] { "departmananaid" });
            DropColumn("public.prohrk", "exttutar");
            DropColumn("public.prohrk", "odatutar");
            DropColumn("public.prohrk", "odano");
            DropColumn("public.prohrk", "couttar");
            DropColumn("public.prohrk", "cintar");
            DropColumn("public.recetehrkana", "saat");
            DropColumn("public.posdep", "departmananaid");
            DropColumn("public.isyeri", "crmsonid");
            DropColumn("public.isyeri", "crmsontar");
            DropColumn("public.isyeri", "sonrezid");
            DropColumn("public.isyeri", "rezsontar");
            DropColumn("public.isyeri", "sonmusid");
            DropColumn("public.isyeri", "mussontar");
            DropColumn("public.isyeri", "database");
            DropColumn("public.musteri", "disveri");
            CreateIndex("public.prohrk", "isyeriid");
        }
    }
}
