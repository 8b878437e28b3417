/*
 * Schema migration that links agencies to an onbreferans row and adds new columns to santral,
 * bavelbilgitanim and sirketbilgi. Up adds the columns first, then indexes and constrains the
 * agency link; Down undoes every step in the reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Genel_Duzenlemeler_16_04 : DbMigration
    {
        public override void Up()
        {
            // onbreferansid is nullable, as in the model, so existing agency rows get null and pass
            // the foreign key added below.
            AddColumn("public.acenta", "onbreferansid", c => c.Int());
            AddColumn("public.bavelbilgitanim", "unitno", c => c.String());
            AddColumn("public.santral", "kontorsaniye", c => c.Int(nullable: false));
            AddColumn("public.santral", "islemetipi", c => c.Int(nullable: false));
            AddColumn("public.sirketbilgi", "tesisvergino", c => c.String());
            // The index is created before the foreign key and after the column it covers.
            CreateIndex("public.acenta", "onbreferansid");
            AddForeignKey("public.acenta", "onbreferansid", "public.onbreferans", "id");
        }
        
        public override void Down()
        {
            // The foreign key is dropped first and the column last, so no constraint or index
            // still refers to onbreferansid when it goes.
            DropForeignKey("public.acenta", "onbreferansid", "public.onbreferans");
            DropIndex("public.acenta", new[] { "onbreferansid" });
            DropColumn("public.sirketbilgi", "tesisvergino");
            DropColumn("public.santral", "islemetipi");
            DropColumn("public.santral", "kontorsaniye");
            DropColumn("public.bavelbilgitanim", "unitno");
            DropColumn("public.acenta", "onbreferansid");
        }
    }
}
