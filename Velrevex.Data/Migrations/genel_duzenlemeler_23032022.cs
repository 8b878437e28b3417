/*
 * Up adds three nullable columns to separate tables and makes stokhrkana.tevkifatid an indexed
 * foreign key to the id of tevkifat; Down undoes this in reverse.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_23032022 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.restoranbolummasatanim", "yazkissaatuygulamasi", c => c.Int());
            AddColumn("public.stokhrkana", "tevkifatid", c => c.Int());
            AddColumn("public.crmkioskayar", "musaitkontrol", c => c.Boolean());
            // The index and foreign key come after the column they use; existing stokhrkana rows
            // keep a null tevkifatid, which the key allows.
            CreateIndex("public.stokhrkana", "tevkifatid");
            AddForeignKey("public.stokhrkana", "tevkifatid", "public.tevkifat", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.stokhrkana", "tevkifatid", "public.tevkifat");
            DropIndex("public.stokhrkana", new[] { "tevkifatid" });
            DropColumn("public.crmkioskayar", "musaitkontrol");
            DropColumn("public.stokhrkana", "tevkifatid");
            DropColumn("public.restoranbolummasatanim", "yazkissaatuygulamasi");
        }
    }
}
