/*
 * Entity Framework 6 migration: Up adds one text column to public.acenta and two date-plus-text
 * column pairs to public.crmsaglik, and Down drops the same five columns in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler15051622 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.acenta", "onlinewebadresi", c => c.String());
            AddColumn("public.crmsaglik", "sonuctarih", c => c.DateTime());
            AddColumn("public.crmsaglik", "sonucaciklama", c => c.String());
            AddColumn("public.crmsaglik", "aksiyontarih", c => c.DateTime());
            AddColumn("public.crmsaglik", "aksiyonaciklama", c => c.String());
        }
        
        /// <summary>
        /// Down must name exactly the columns that Up adds, or rolling back leaves extra columns
        /// behind or fails on one that is missing.
        /// </summary>
        public override void Down()
        {
            DropColumn("public.crmsaglik", "aksiyonaciklama");
            DropColumn("public.crmsaglik", "aksiyontarih");
            DropColumn("public.crmsaglik", "sonucaciklama");
            DropColumn("public.crmsaglik", "sonuctarih");
            DropColumn("public.acenta", "onlinewebadresi");
        }
    }
}
