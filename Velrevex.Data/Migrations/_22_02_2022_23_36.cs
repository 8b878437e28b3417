/*
 * Schema migration that adds a nullable transfersaat time column to rezdetayek and switches four
 * crmyorumsira time columns to the PostgreSQL interval type; Down reverses both changes.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class _22_02_2022_23_36 : DbMigration
    {
        public override void Up()
        {
            // No nullable argument is given, so the column allows null and existing rows get null
            // here; precision 6 keeps fractional seconds down to microseconds.
            AddColumn("public.rezdetayek", "transfersaat", c => c.Time(precision: 6));
            AlterColumn("public.crmyorumsira", "durumzaman", c => c.Time(precision: 6, storeType: "interval"));
            AlterColumn("public.crmyorumsira", "geridonuszaman", c => c.Time(precision: 6, storeType: "interval"));
            AlterColumn("public.crmyorumsira", "bildirimzaman", c => c.Time(precision: 6, storeType: "interval"));
            AlterColumn("public.crmyorumsira", "giriszaman", c => c.Time(precision: 6, storeType: "interval"));
        }
        
        public override void Down()
        {
            DropColumn("public.rezdetayek", "transfersaat");
            // The four Down alters mirror Up one for one, restoring storeType time with the same
            // precision.
            AlterColumn("public.crmyorumsira", "durumzaman", c => c.Time(precision: 6, storeType: "time"));
            AlterColumn("public.crmyorumsira", "geridonuszaman", c => c.Time(precision: 6, storeType: "time"));
            AlterColumn("public.crmyorumsira", "bildirimzaman", c => c.Time(precision: 6, storeType: "time"));
            AlterColumn("public.crmyorumsira", "giriszaman", c => c.Time(precision: 6, storeType: "time"));
        }
    }
}
