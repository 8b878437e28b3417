/*
 * Entity Framework migration that adds a nullable text column to public.oda and makes two
 * stokhrkana columns non-null doubles; Down undoes these steps in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_10_03_2022 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.oda", "aciklama", c => c.String());
            AlterColumn("public.stokhrkana", "faturaaltiindtutar", c => c.Double(nullable: false));
            AlterColumn("public.stokhrkana", "faturaaltiindoran", c => c.Double(nullable: false));
        }
        
        public override void Down()
        {
            // Narrowing back to single precision can round values written while these columns were
            // double.
            AlterColumn("public.stokhrkana", "faturaaltiindoran", c => c.Single(nullable: false));
            AlterColumn("public.stokhrkana", "faturaaltiindtutar", c => c.Single(nullable: false));
            DropColumn("public.oda", "aciklama");
        }
    }
}
