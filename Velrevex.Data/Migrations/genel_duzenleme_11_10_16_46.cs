/*
 * Narrows the unique SirketKod index on depdevir to five columns, then removes stokhrkanano; Down
 * restores both.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_11_10_16_46 : DbMigration
    {
        public override void Up()
        {
            // The index is dropped before the column it covers, and rows that differ only in
            // stokhrkanano make the narrower unique index fail to build.
            DropIndex("public.depdevir", "SirketKod");
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi" }, unique: true, name: "SirketKod");
            DropColumn("public.depdevir", "stokhrkanano");
        }
        
        public override void Down()
        {
            AddColumn("public.depdevir", "stokhrkanano", c => c.Int(nullable: false));
            DropIndex("public.depdevir", "SirketKod");
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi", "stokhrkanano" }, unique: true, name: "SirketKod");
        }
    }
}
