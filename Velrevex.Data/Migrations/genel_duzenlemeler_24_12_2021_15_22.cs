/*
 * Adds three columns: a nullable ekkalis to musteri, a required merkez flag to isyeri and a
 * required musteriid to prohrk. It also indexes musteriid; Down removes all of these in reverse
 * order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_24_12_2021_15_22 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.musteri", "ekkalis", c => c.Int());
            AddColumn("public.isyeri", "merkez", c => c.Boolean(nullable: false));
            AddColumn("public.prohrk", "musteriid", c => c.Int(nullable: false));
            // The index is explicitly named and non-unique, so many prohrk rows may share one
            // customer.
            CreateIndex("public.prohrk", "musteriid", unique: false, name: "SadeceMusteriId");
        }
        
        public override void Down()
        {
            // Drops the index by the same name given in Up.
            DropIndex("public.prohrk", "SadeceMusteriId");
            DropColumn("public.prohrk", "musteriid");
            DropColumn("public.isyeri", "merkez");
            DropColumn("public.musteri", "ekkalis");
        }
    }
}
