/*
 * Entity Framework migration that adds three nullable columns, makes sayimhrkana.sayimtarih a
 * date-only column, and links sayimhrkana to departmananaid through an indexed foreign key; Down
 * undoes each step.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_11_10 : DbMigration
    {
        public override void Up()
        {
            // These columns are nullable, so existing rows simply get null.
            AddColumn("public.stokhrkdetay", "birimturumiktar", c => c.Single());
            AddColumn("public.musterikonaklamaek", "evliliktarihi", c => c.DateTime());
            AddColumn("public.sayimhrkana", "departmananaid", c => c.Int());
            // The date store type discards any time of day, which Down cannot restore.
            AlterColumn("public.sayimhrkana", "sayimtarih", c => c.DateTime(nullable: false, storeType: "date"));
            CreateIndex("public.sayimhrkana", "departmananaid");
            AddForeignKey("public.sayimhrkana", "departmananaid", "public.departmanana", "id");
        }
        
        public override void Down()
        {
            // The key and index are removed before the column they depend on is dropped.
            DropForeignKey("public.sayimhrkana", "departmananaid", "public.departmanana");
            DropIndex("public.sayimhrkana", new[] { "departmananaid" });
            AlterColumn("public.sayimhrkana", "sayimtarih", c => c.DateTime(nullable: false));
            DropColumn("public.sayimhrkana", "departmananaid");
            DropColumn("public.musterikonaklamaek", "evliliktarihi");
            DropColumn("public.stokhrkdetay", "birimturumiktar");
        }
    }
}
