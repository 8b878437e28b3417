/*
 * Adds two optional columns to public.crmyorumsira: a double crmmaliyettutar, and a dovizid that
 * references public.doviz. Both columns are null on existing rows.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240521 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.crmyorumsira", "crmmaliyettutar", c => c.Double());
            AddColumn("public.crmyorumsira", "dovizid", c => c.Int());
            CreateIndex("public.crmyorumsira", "dovizid");
            AddForeignKey("public.crmyorumsira", "dovizid", "public.doviz", "id");
        }
        
        public override void Down()
        {
            // Down reverses Up: the foreign key is dropped before the index and the dovizid column
            // it covers.
            DropForeignKey("public.crmyorumsira", "dovizid", "public.doviz");
            DropIndex("public.crmyorumsira", new[] { "dovizid" });
            DropColumn("public.crmyorumsira", "dovizid");
            DropColumn("public.crmyorumsira", "crmmaliyettutar");
        }
    }
}
