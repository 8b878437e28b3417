/*
 * Schema migration that ties channel logins, channel agencies and channel mappings to an
 * onbreferans row and adds a tesiskodu column to onbreferans. Up drops the unique SirketKod
 * indexes, adds the columns, fills kanalgiris, then rebuilds the indexes with onbreferansid as an
 * extra key column before the foreign keys are added. Down removes all of this and restores the
 * narrower indexes.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Santral_Hotel2Sejour_Referans : DbMigration
    {
        public override void Up()
        {
            DropIndex("public.kanalacente", new[] { "kanalgirisid" });
            // Both SirketKod indexes are dropped here because the same names are reused below with
            // a wider column list.
            DropIndex("public.kanalacente", "SirketKod");
            DropIndex("public.kanalesitleme", "SirketKod");
            AddColumn("public.onbreferans", "tesiskodu", c => c.String());
            // A channel agency's and mapping's onbreferansid is nullable, as in the model, so
            // existing ones get null. A channel login needs one: it takes its company's first
            // onbreferans, else the first one, before the foreign keys below are added.
            AddColumn("public.kanalacente", "onbreferansid", c => c.Int());
            AddColumn("public.kanalesitleme", "onbreferansid", c => c.Int());
            AddColumn("public.kanalgiris", "onbreferansid", c => c.Int(nullable: false));
            // Example: a login whose company owns onbreferans ids 4 and 7 gets 4, while a login
            // whose company owns none gets the smallest id in the whole table.
            Sql("update public.kanalgiris g set onbreferansid = coalesce((select min(r.id) from public.onbreferans r where r.sirketid = g.sirketid), (select min(id) from public.onbreferans))");
            // With onbreferansid in the key, two channel agencies may share sirketid, kodu and
            // kanalgirisid when they point to different onbreferans rows.
            CreateIndex("public.kanalacente", new[] { "sirketid", "kodu", "kanalgirisid", "onbreferansid" }, unique: true, name: "SirketKod");
            CreateIndex("public.kanalesitleme", new[] { "sirketid", "kodu", "kanalacenteid", "kanalesitlemetipi", "onbreferansid" }, unique: true, name: "SirketKod");
            CreateIndex("public.kanalgiris", "onbreferansid");
            AddForeignKey("public.kanalesitleme", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.kanalgiris", "onbreferansid", "public.onbreferans", "id");
            AddForeignKey("public.kanalacente", "onbreferansid", "public.onbreferans", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.kanalacente", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.kanalgiris", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.kanalesitleme", "onbreferansid", "public.onbreferans");
            DropIndex("public.kanalgiris", new[] { "onbreferansid" });
            DropIndex("public.kanalesitleme", "SirketKod");
            DropIndex("public.kanalacente", "SirketKod");
            DropColumn("public.kanalgiris", "onbreferansid");
            DropColumn("public.kanalesitleme", "onbreferansid");
            DropColumn("public.kanalacente", "onbreferansid");
            DropColumn("public.onbreferans", "tesiskodu");
            // The SirketKod indexes are recreated in their earlier, narrower form only after the
            // onbreferansid columns are gone. The kanalgirisid index dropped in Up is also
            // restored.
            CreateIndex("public.kanalesitleme", new[] { "sirketid", "kodu", "kanalacenteid", "kanalesitlemetipi" }, unique: true, name: "SirketKod");
            CreateIndex("public.kanalacente", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.kanalacente", "kanalgirisid");
        }
    }
}
