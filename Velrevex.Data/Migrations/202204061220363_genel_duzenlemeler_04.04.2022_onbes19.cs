/*
 * Entity Framework 6 migration that adds six non-nullable columns to four tables in the public
 * schema. Down removes those same columns, undoing Up, and names them in the reverse of the order
 * Up adds them.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_04042022_onbes19 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.rezdetayek", "rezrenk", c => c.Int(nullable: false));
            AddColumn("public.uyruk", "isokoduuc", c => c.String(nullable: false));
            AddColumn("public.crmgenelinfo", "misafirrezervasyonlistesiniguncelleyemez", c => c.String(nullable: false));
            AddColumn("public.crmkioskayar", "kioskcalsaatkont", c => c.Boolean(nullable: false));
            // Precision 6 sets how many fractional-second digits the time column keeps; the
            // end-time column below uses the same setting.
            AddColumn("public.crmkioskayar", "kioskcalbassaat", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.crmkioskayar", "kioskcalbitsaat", c => c.Time(nullable: false, precision: 6));
        }
        
        public override void Down()
        {
            // Each dropped column matches one AddColumn in Up, so rollback leaves these tables as
            // before.
            DropColumn("public.crmkioskayar", "kioskcalbitsaat");
            DropColumn("public.crmkioskayar", "kioskcalbassaat");
            DropColumn("public.crmkioskayar", "kioskcalsaatkont");
            DropColumn("public.crmgenelinfo", "misafirrezervasyonlistesiniguncelleyemez");
            DropColumn("public.uyruk", "isokoduuc");
            DropColumn("public.rezdetayek", "rezrenk");
        }
    }
}
