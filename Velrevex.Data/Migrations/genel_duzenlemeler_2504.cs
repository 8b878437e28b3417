/*
 * Adds an optional case-insensitive kbsdeger text column, at most 16 characters, to onbreferans;
 * Down drops it, losing any stored values.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2504 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.onbreferans", "kbsdeger", c => c.String(maxLength: 16, storeType: "citext"));
        }
        
        public override void Down()
        {
            DropColumn("public.onbreferans", "kbsdeger");
        }
    }
}
