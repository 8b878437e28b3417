/*
 * Adds the nullable cekno and sabitindirim columns to possipana; Down drops them again in reverse
 * order, discarding their data.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class Pos_Data_Ekleme : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.possipana", "cekno", c => c.String());
            AddColumn("public.possipana", "sabitindirim", c => c.Double());
        }
        
        public override void Down()
        {
            DropColumn("public.possipana", "sabitindirim");
            DropColumn("public.possipana", "cekno");
        }
    }
}
