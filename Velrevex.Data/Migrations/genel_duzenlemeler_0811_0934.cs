/*
 * Adds the text column teslimedenadi to kayip. It also rebuilds the unique SirketKod index on
 * ucakrezervasyon to use dogumtarihi in place of ucusno, and Down brings back the ucusno form.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_0811_0934 : DbMigration
    {
        public override void Up()
        {
            // The old index goes first because a new one with the same name cannot be created
            // while it exists.
            DropIndex("public.ucakrezervasyon", "SirketKod");
            AddColumn("public.kayip", "teslimedenadi", c => c.String());
            CreateIndex("public.ucakrezervasyon", new[] { "sirketid", "misafirad", "misafirsoyad", "dogumtarihi" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropIndex("public.ucakrezervasyon", "SirketKod");
            DropColumn("public.kayip", "teslimedenadi");
            CreateIndex("public.ucakrezervasyon", new[] { "sirketid", "misafirad", "misafirsoyad", "ucusno" }, unique: true, name: "SirketKod");
        }
    }
}
