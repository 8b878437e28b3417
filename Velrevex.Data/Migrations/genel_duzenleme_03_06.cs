/*
 * Widens the unique SirketKod index on public.cevapicerik from (sirketid, kodu) to (sirketid,
 * kodu, cevapid, sira) and adds the non-null sira column it covers. Down restores the two-column
 * index and the separate cevapid index.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_03_06 : DbMigration
    {
        public override void Up()
        {
            DropIndex("public.cevapicerik", new[] { "cevapid" });
            // The old SirketKod must be dropped before CreateIndex reuses that name.
            DropIndex("public.cevapicerik", "SirketKod");
            AddColumn("public.cevapicerik", "sira", c => c.Int(nullable: false));
            CreateIndex("public.cevapicerik", new[] { "sirketid", "kodu", "cevapid", "sira" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropIndex("public.cevapicerik", "SirketKod");
            DropColumn("public.cevapicerik", "sira");
            CreateIndex("public.cevapicerik", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.cevapicerik", "cevapid");
        }
    }
}
