/*
 * Adds four nullable columns to public.extradepkod. Two of them, dovizid and depkodid, each get a
 * single-column non-unique index and a foreign key to the id of public.doviz or public.depkod.
 * Down drops the foreign keys first, then the indexes, then the columns, so nothing is removed
 * while another object still depends on it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_17_01_10_22 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.extradepkod", "dovizid", c => c.Int());
            // The amount is stored as a double.
            AddColumn("public.extradepkod", "tutar", c => c.Double());
            AddColumn("public.extradepkod", "depkodid", c => c.Int());
            AddColumn("public.extradepkod", "depozitbasimtipi", c => c.Int());
            // No name is given here, so EF derives the index name from the column.
            CreateIndex("public.extradepkod", "dovizid");
            CreateIndex("public.extradepkod", "depkodid");
            AddForeignKey("public.extradepkod", "depkodid", "public.depkod", "id");
            AddForeignKey("public.extradepkod", "dovizid", "public.doviz", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.extradepkod", "dovizid", "public.doviz");
            DropForeignKey("public.extradepkod", "depkodid", "public.depkod");
            // The index is found by its column list, which matches the unnamed index created in
            // Up.
            DropIndex("public.extradepkod", new[] { "depkodid" });
            DropIndex("public.extradepkod", new[] { "dovizid" });
            DropColumn("public.extradepkod", "depozitbasimtipi");
            DropColumn("public.extradepkod", "depkodid");
            DropColumn("public.extradepkod", "tutar");
            DropColumn("public.extradepkod", "dovizid");
        }
    }
}
