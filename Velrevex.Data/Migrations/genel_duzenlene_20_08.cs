/*
 * Entity Framework migration adding the non-nullable decimal(18,2) column sskgun to
 * public.puantajtahakkuk; Down drops only that column again.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlene_20_08 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.puantajtahakkuk", "sskgun", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("public.puantajtahakkuk", "sskgun");
        }
    }
}
