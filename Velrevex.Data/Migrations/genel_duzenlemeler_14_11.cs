/*
 * Links crmoda rows to onbreferans through a new indexed onbreferansid column, and Down drops the
 * key, the index and the column in the reverse of Up's order.
 */
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    public partial class genel_duzenlemeler_14_11 : DbMigration
    {
        public override void Up()
        {
            // The column is nullable, so existing crmoda rows get no value and need no matching
            // onbreferans row.
            AddColumn("public.crmoda", "onbreferansid", c => c.Int());
            CreateIndex("public.crmoda", "onbreferansid");
            AddForeignKey("public.crmoda", "onbreferansid", "public.onbreferans", "id");
        }

        public override void Down()
        {
            DropForeignKey("public.crmoda", "onbreferansid", "public.onbreferans");
            DropIndex("public.crmoda", new[] { "onbreferansid" });
            DropColumn("public.crmoda", "onbreferansid");
        }
    }
}
