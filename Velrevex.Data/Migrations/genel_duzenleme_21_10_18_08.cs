/*
 * Renames the uststokhrkanaid column of public.stokhrkanabaglanti to stokhrkanailiskiid, and Down
 * renames it back; stored values stay as they are.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_21_10_18_08 : DbMigration
    {
        public override void Up()
        {
            RenameColumn("public.stokhrkanabaglanti", "uststokhrkanaid", "stokhrkanailiskiid");
        }
        
        public override void Down()
        {
            RenameColumn("public.stokhrkanabaglanti", "stokhrkanailiskiid", "uststokhrkanaid");
        }
    }
}
