/*
 * Brings back stokhrkanano as a required integer on depdevir and widens the unique SirketKod index
 * to include it, the exact reverse of genel_duzenleme_11_10_16_46.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_11_10_17_10 : DbMigration
    {
        public override void Up()
        {
            // The index is rebuilt only after the column exists, since the new index covers that
            // column.
            DropIndex("public.depdevir", "SirketKod");
            AddColumn("public.depdevir", "stokhrkanano", c => c.Int(nullable: false));
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi", "stokhrkanano" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropIndex("public.depdevir", "SirketKod");
            DropColumn("public.depdevir", "stokhrkanano");
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi" }, unique: true, name: "SirketKod");
        }
    }
}
