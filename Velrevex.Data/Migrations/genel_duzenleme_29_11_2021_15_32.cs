/*
 * Adds two non-nullable integer columns, on acenta and rezdetayek, and one nullable double column
 * on acenta; Down drops the same three columns in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_29_11_2021_15_32 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.acenta", "odemehatirlatma", c => c.Int(nullable: false));
            // With no nullable argument, Double() leaves the column nullable.
            AddColumn("public.acenta", "avansorani", c => c.Double());
            AddColumn("public.rezdetayek", "odemedurumu", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("public.rezdetayek", "odemedurumu");
            DropColumn("public.acenta", "avansorani");
            DropColumn("public.acenta", "odemehatirlatma");
        }
    }
}
