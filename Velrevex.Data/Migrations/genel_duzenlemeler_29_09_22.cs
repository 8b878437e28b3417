/*
 * Entity Framework migration that links public.hrk rows to public.posodemeler through a new
 * indexed foreign-key column, and reverses this on Down.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_29_09_22 : DbMigration
    {
        public override void Up()
        {
            // Nullable, as the model's PosOdemelerId, so existing postings get no POS payment.
            AddColumn("public.hrk", "posodemelerid", c => c.Int());
            // The index on the foreign-key column serves lookups and joins by POS payment.
            CreateIndex("public.hrk", "posodemelerid");
            AddForeignKey("public.hrk", "posodemelerid", "public.posodemeler", "id");
        }
        
        public override void Down()
        {
            // Down undoes Up in reverse order, removing the constraint before the index and column
            // it uses.
            DropForeignKey("public.hrk", "posodemelerid", "public.posodemeler");
            DropIndex("public.hrk", new[] { "posodemelerid" });
            DropColumn("public.hrk", "posodemelerid");
        }
    }
}
