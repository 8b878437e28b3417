/*
 * Adds a nullable integer odasayisi column to public.odakonum, null on existing rows; Down drops
 * it, discarding stored values.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240812 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.odakonum", "odasayisi", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.odakonum", "odasayisi");
        }
    }
}
